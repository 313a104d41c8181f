namespace GoogleMobileAds.Api {
  /// <summary> Location on the screen where an ad is placed. </summary>
  /// <remarks>
  /// <para>
  /// The <see cref="AdPosition" /> enumeration constants are used when
  /// creating <see cref="BannerView" /> and <see cref="NativeExpressAdView" />
  /// instances to indicate where the ad will be placed on the screen.
  /// </para>
  /// <para> Banners and native express ads can be displayed at coarse resolutions. </para>
  /// </remarks>
  public enum AdPosition {
    /// <summary>
    /// Only Top and Bottom apply on both platforms. Members take the values 0 to 6 in this order,
    /// so reordering changes their integer values.
    /// </summary>
    Top,          // Display at the top of the screen.
    Bottom,       // Display at the bottom of the screen.
    TopLeft,      // Display in the upper left corner (Android only).
    TopRight,     // Display in the upper right corner (Android only).
    BottomLeft,   // Display in the lower left corner (Android only).
    BottomRight,  // Display in the lower right corner (Android only).
    Center        // Display in the center (Android only).
  }
}
