using System.Collections.Generic;

namespace GoogleMobileAds.Common {
  /// <summary>
  /// Keys for GetText and GetImageByteArray are asset names as listed by GetAvailableAssetNames.
  /// PerformClick takes the asset name that was clicked.
  /// </summary>
  public interface ICustomNativeTemplateClient {
    // Returns the template ID of this CustomNativeTemplate Ad.
    string GetTemplateId();
    /// Returns the image byte array for a given key.
    byte[] GetImageByteArray(string key);
    /// Returns the list of all the available assets in CustomNativeTemplate Ad.
    List<string> GetAvailableAssetNames();
    /// Returns the text of a string type asset for a given key.
    string GetText(string key);
    /// Communicates a click to CustomNativeTemplate Ad.
    void PerformClick(string assetName);
    /// Communicates an impression to CustomNativeTemplate Ad.
    void RecordImpression();
  }
}
