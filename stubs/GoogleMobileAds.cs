// Stand-in for the Google Mobile Ads plug-in's API types that the ad client interfaces in
// src/GoogleMobileAds/Common name. Nothing calls those interfaces, so the types hold no members.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdSize
	{
	}

	public class AdFailedToLoadEventArgs
	{
	}

	public class CustomNativeEventArgs
	{
	}
}
