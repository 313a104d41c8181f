namespace Com.Google.Android.Gms.Games.Stats
{
    /// <summary>
    /// Binding of Play Games player statistics; "F" and "I" in the signature comments mean Java
    /// float and int.
    /// </summary>
    public interface PlayerStats
    {
        float getAverageSessionLength();
        // Member : getAverageSessionLength ()F
		
        float getChurnProbability();
        // Member : getChurnProbability ()F
		
        int getDaysSinceLastPlayed();
        // Member : getDaysSinceLastPlayed ()I
		
        int getNumberOfPurchases();
        // Member : getNumberOfPurchases ()I
		
        int getNumberOfSessions();
        // Member : getNumberOfSessions ()I
		
        float getSessionPercentile();
        // Member : getSessionPercentile ()F
		
        float getSpendPercentile();
        // Member : getSpendPercentile ()F
		
        float getSpendProbability();
        // Member : getSpendProbability ()F
		
        float getHighSpenderProbability();
        // Member : getHighSpenderProbability ()F
		
        float getTotalSpendNext28Days();
        // Member : getTotalSpendNext28Days ()F
		
    } /*  interface PlayerStats  */
	
    public interface Stats
    {
        /// <summary>
        /// The bool maps to a Java boolean, shown as "Z" in the signature; the call returns a
        /// PendingResult rather than the stats themselves.
        /// </summary>
        Com.Google.Android.Gms.Common.Api.PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats(Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
        // Member : loadPlayerStats (Lcom.google.android.gms.common.api.GoogleApiClient;Z)Lcom.google.android.gms.common.api.PendingResult;
		
    } /*  interface Stats  */
	
    /// <summary>
    /// Extends Result, so getStatus is available alongside getPlayerStats.
    /// </summary>
    public interface Stats_LoadPlayerStatsResult : Com.Google.Android.Gms.Common.Api.Result
    {
        Com.Google.Android.Gms.Games.Stats.PlayerStats getPlayerStats();
        // Member : getPlayerStats ()Lcom.google.android.gms.games.stats.PlayerStats;
		
    } /*  interface Stats_LoadPlayerStatsResult  */
} /* namespace Com.Google.Android.Gms.Games.Stats */
