/*
 * Declares what a platform banner client must provide: five lifecycle events, creating a banner
 * view at either a preset position or explicit x and y coordinates, loading it with a request, and
 * showing, hiding or destroying it.
 */
using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  public interface IBannerClient {
    // Use all these events to create delegate functions.
    event EventHandler<EventArgs> OnAdLoaded;
    event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
    event EventHandler<EventArgs> OnAdOpening;
    event EventHandler<EventArgs> OnAdClosed;
    event EventHandler<EventArgs> OnAdLeavingApplication;
    //Client interface methods
    void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);
    void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);
    void LoadAd(AdRequest request);
    void ShowBannerView();
    void HideBannerView();
    void DestroyBannerView();
  }
}
