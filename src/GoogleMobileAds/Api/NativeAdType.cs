namespace GoogleMobileAds.Api {
  /// <summary> Native ad type. </summary>
  /// <remarks>
  /// <para>
  /// The <see cref="NativeAdType" /> enumeration constants are used to
  /// indicate which type of native ad Unity will attempt to load.
  /// </para>
  /// </remarks>
  public enum NativeAdType {
    /// <summary>
    /// CustomTemplate is the only member and so also the default value.
    /// </summary>
    CustomTemplate,   // A simple, template-based native ad.
  }
}
