// Stand-in for the Google Play services Android binding types that the interfaces in src/Com name.
// Nothing calls those interfaces, so the types hold no members.
namespace Com.Google.Android.Gms.Common.Api
{
	public class Status
	{
	}

	public class PendingResult<R>
	{
	}

	public class GoogleApiClient
	{
	}
}

namespace Com.Google.Android.Gms.Games.Stats
{
	public class Stats_LoadPlayerStatsResultObject
	{
	}
}
