using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class admob1 : MonoBehaviour {
	
	// Use this for initialization
	
	
	
	void Start()
	{
		
		
		RequestBanner ();
		
		
		
	}
	
	// Update is called once per frame
	
	void Update()
	{
		
	}
	
	
	/// <summary>
	/// Called once from Start. Each call creates a new top banner and loads it with an empty
	/// request.
	/// </summary>
	public void RequestBanner()
	{  string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		
			BannerView bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.
		bannerView.LoadAd(request);
	}
}
