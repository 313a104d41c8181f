using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  /// <summary>
  /// Same lifecycle as the banner client. Outcomes arrive only through the events.
  /// </summary>
  public interface INativeExpressAdClient {
    // Use all these events to create delegate functions.
    event EventHandler<EventArgs> OnAdLoaded;
    event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
    event EventHandler<EventArgs> OnAdOpening;
    event EventHandler<EventArgs> OnAdClosed;
    event EventHandler<EventArgs> OnAdLeavingApplication;
    //Client interface for native express ad view
    void CreateNativeExpressAdView(string adUnitId, AdSize adSize,
        AdPosition position);
    /// <summary>
    /// Overload that places the view at x, y instead of at a preset AdPosition.
    /// </summary>
    void CreateNativeExpressAdView(string adUnitId, AdSize adSize,
        int x, int y);
    void LoadAd(AdRequest request);
    void ShowNativeExpressAdView();
    void HideNativeExpressAdView();
    void DestroyNativeExpressAdView();
  }
}
