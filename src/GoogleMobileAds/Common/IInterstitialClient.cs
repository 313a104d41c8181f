using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  //Client Interface for Interstitial Ads
  public interface IInterstitialClient {
    // Use all these events to create and call delegate functions.
    event EventHandler<EventArgs> OnAdLoaded;
    event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
    event EventHandler<EventArgs> OnAdOpening;
    event EventHandler<EventArgs> OnAdClosed;
    event EventHandler<EventArgs> OnAdLeavingApplication;
    //Client interface functions
    void CreateInterstitialAd(string adUnitId);
    void LoadAd(AdRequest request);
    /// <summary>
    /// Lets callers check that an ad is ready before ShowInterstitial.
    /// </summary>
    bool IsLoaded();
    void ShowInterstitial();
    void DestroyInterstitial();
  }
}
