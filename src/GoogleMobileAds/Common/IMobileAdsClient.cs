namespace GoogleMobileAds.Common {
  //Client interface for Mobile Ads
  public interface IMobileAdsClient {
    // Properly initializes the library.  Not a default initializer.
    void Initialize(string appId);
  }
}
