using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  /// <summary>
  /// Loader for native ads; LoadAd returns nothing, so the outcome arrives only through the two
  /// events.
  /// </summary>
  public interface IAdLoaderClient {
    // Indicates that an ad failed to load.
    event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
    // Indicates that an ada template based native ad has loaded succesfully.
    event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;
    //Loads the Ad with the targetting data
    void LoadAd(AdRequest request);
  }
}
