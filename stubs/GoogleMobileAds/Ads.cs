// A plain stand-in for the ad plugin's banner types, with only what src/ calls; not the real ad service.
// It shows no ad and keeps what it was asked.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);

		public int width, height;

		public AdSize(int width, int height) { this.width = width; this.height = height; }
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class BannerView
	{
		/// <summary>The banner made last, for the host to read.</summary>
		public static BannerView last;

		public string adUnitId;
		public AdSize adSize;
		public AdPosition position;
		public AdRequest loaded;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.adSize = adSize;
			this.position = position;
			last = this;
		}

		public void LoadAd(AdRequest request) { loaded = request; }
	}
}
