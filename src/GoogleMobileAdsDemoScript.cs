/*
 * Shows a smart banner at the top of the screen through Google Mobile Ads unless SettingsC.PREMIUM
 * is true. Start requests and shows the banner, and ShowBanner and HideBanner toggle it later when
 * other scripts call them. Both requests use createAdRequest for targeting. The interstitial path
 * creates its ad in RequestInterstitial and displays it in ShowInterstitial. Every event handler
 * only prints which event arrived.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using System;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	/// <summary>
	/// Assigned only in RequestBanner, so it stays null when PREMIUM is true; ShowBanner and
	/// HideBanner check the same flag before using it.
	/// </summary>
	private BannerView bannerView;
	private InterstitialAd interstitial;

	private void Start()
	{
		if(!SettingsC.PREMIUM)
		{
			Debug.Log("ADS ENABLED");

			//request and show banner
			RequestBanner();
			// Show is called right after the load is issued, without waiting for AdLoaded.
			bannerView.Show();
		}
		
		if(SettingsC.PREMIUM)
		{
			Debug.Log("ADS DISABLED");
		}
	}

	/// <summary>
	/// Hides the banner but keeps it, so ShowBanner can display the same bannerView again without a
	/// new request.
	/// </summary>
	public void HideBanner()
	{
		if(!SettingsC.PREMIUM)
		{
			bannerView.Hide();
		}
	}
	
	public void ShowBanner()
	{
		if(!SettingsC.PREMIUM)
		{
			bannerView.Show();
		}
	}
	
	private void RequestBanner()
	{
		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

		// Create a smart banner at the top of the screen.
		bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);

		// Register for ad events.
		bannerView.AdLoaded += HandleAdLoaded;
		// Handlers are attached before LoadAd, so the load result reaches HandleAdLoaded or
		// HandleAdFailedToLoad.
		bannerView.AdFailedToLoad += HandleAdFailedToLoad;
		bannerView.AdOpened += HandleAdOpened;
		bannerView.AdClosing += HandleAdClosing;
		bannerView.AdClosed += HandleAdClosed;
		bannerView.AdLeftApplication += HandleAdLeftApplication;



		// Load a banner ad.
		bannerView.LoadAd(createAdRequest());
	}

	/// <summary>
	/// Each call replaces the interstitial field with a new ad and starts a new load.
	/// </summary>
	private void RequestInterstitial()
	{
		string adUnitId = "INSERT_ANDROID_INTERSTITIAL_AD_UNIT_ID_HERE";
		
		// Create an interstitial.
		interstitial = new InterstitialAd(adUnitId);
		
		// Register for ad events.
		interstitial.AdLoaded += HandleInterstitialLoaded;
		interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
		interstitial.AdOpened += HandleInterstitialOpened;
		interstitial.AdClosing += HandleInterstitialClosing;
		interstitial.AdClosed += HandleInterstitialClosed;
		interstitial.AdLeftApplication += HandleInterstitialLeftApplication;

		// Load an interstitial ad.
		interstitial.LoadAd(createAdRequest());
	}

	// Returns an ad request with custom ad targeting.
	private AdRequest createAdRequest()
	{
		// Builds a new request on each call. It lists test devices, which get test ads, and adds a
		// keyword, demographic targeting, a child-directed flag set to false, and a background
		// colour extra.
		return new AdRequest.Builder()
				.AddTestDevice("SIMULATOR")
				.AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
				.AddKeyword("game")
				.SetGender(Gender.Male)
				.SetBirthday(new DateTime(1985, 1, 1))
				.TagForChildDirectedTreatment(false)
				.AddExtra("color_bg", "9B30FF")
				.Build();
	}

	private void ShowInterstitial()
	{
		// interstitial must already have been created by RequestInterstitial. If the ad has not
		// finished loading, this only logs a message; it neither retries nor requests a new ad.
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
		}
		else
		{
			print("Interstitial is not ready yet.");
		}
	}
	
	// Handle banner ad events.
	public void HandleAdLoaded(object sender, EventArgs args)
	{
		print("HandleAdLoaded event received.");
	}
	
	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		// args.Message holds the SDK's reason for the failed load.
		print("HandleFailedToReceiveAd event received with message: " + args.Message);
	}
	
	public void HandleAdOpened(object sender, EventArgs args)
	{
		print("HandleAdOpened event received");
	}
	
	void HandleAdClosing(object sender, EventArgs args)
	{
		print("HandleAdClosing event received");
	}
	
	public void HandleAdClosed(object sender, EventArgs args)
	{
		print("HandleAdClosed event received");
	}
	
	public void HandleAdLeftApplication(object sender, EventArgs args)
	{
		print("HandleAdLeftApplication event received");
	}
	
	// Handle interstitial ad events.
	public void HandleInterstitialLoaded(object sender, EventArgs args)
	{
		print("HandleInterstitialLoaded event received.");
	}
	
	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
	}
	
	public void HandleInterstitialOpened(object sender, EventArgs args)
	{
		print("HandleInterstitialOpened event received");
	}
	
	void HandleInterstitialClosing(object sender, EventArgs args)
	{
		print("HandleInterstitialClosing event received");
	}
	
	public void HandleInterstitialClosed(object sender, EventArgs args)
	{
		print("HandleInterstitialClosed event received");
	}
	
	public void HandleInterstitialLeftApplication(object sender, EventArgs args)
	{
		print("HandleInterstitialLeftApplication event received");
	}
}
