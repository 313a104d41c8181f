namespace GoogleMobileAds.Api {
  /// <summary> User gender. </summary>
  /// <remarks>
  /// <para>
  /// The <see cref="Gender" /> enumeration constants are used when setting
  /// the google_ad_gender URL parameter on ad requests.
  /// </para>
  /// </remarks>
  public enum Gender {
    /// <summary>
    /// Unknown is 0, so it is the default value of a Gender field.
    /// </summary>
    Unknown,  // Unknown gender.
    Male,     // Male gender.
    Female    // Female gender.
  }
}
