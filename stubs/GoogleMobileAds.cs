// Stand-in for Google Mobile Ads for Unity (GoogleMobileAds.Api), which no registry serves.
// No network here: loading a banner prints what was asked.
using System;

namespace GoogleMobileAds.Api
{
	public enum AdSize { SmartBanner }

	public enum AdPosition { Bottom }

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build () => new AdRequest ();
		}
	}

	public class BannerView
	{
		readonly string adUnitId;
		readonly AdSize adSize;
		readonly AdPosition position;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.adSize = adSize;
			this.position = position;
		}

		public void LoadAd (AdRequest request) => Console.WriteLine ($"ad Google load banner {adUnitId} {adSize} {position}");
	}
}
