// Stand-in for the AdMob ad service (GoogleMobileAds.Api), not its code. There is no network: an ad
// loads at once and raises AdLoaded; a banner is shown or hidden and says so on the console.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Top
	}

	public enum Gender
	{
		Male
	}

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}

	public class AdRequest
	{
		readonly List<string> testDevices = new List<string> ();
		readonly List<string> keywords = new List<string> ();
		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();
		Gender? gender;
		DateTime? birthday;
		bool? childDirected;

		public class Builder
		{
			readonly AdRequest request = new AdRequest ();

			public Builder AddTestDevice (string deviceId)
			{
				request.testDevices.Add (deviceId);
				return this;
			}

			public Builder AddKeyword (string keyword)
			{
				request.keywords.Add (keyword);
				return this;
			}

			public Builder SetGender (Gender gender)
			{
				request.gender = gender;
				return this;
			}

			public Builder SetBirthday (DateTime birthday)
			{
				request.birthday = birthday;
				return this;
			}

			public Builder TagForChildDirectedTreatment (bool tagForChildDirectedTreatment)
			{
				request.childDirected = tagForChildDirectedTreatment;
				return this;
			}

			public Builder AddExtra (string key, string value)
			{
				request.extras[key] = value;
				return this;
			}

			public AdRequest Build ()
			{
				return request;
			}
		}
	}

	public class BannerView
	{
		static List<BannerView> banners = new List<BannerView> ();
		bool shown;

		public event EventHandler<EventArgs> AdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
		public event EventHandler<EventArgs> AdOpened;
		public event EventHandler<EventArgs> AdClosing;
		public event EventHandler<EventArgs> AdClosed;
		public event EventHandler<EventArgs> AdLeftApplication;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			banners.Add (this);
		}

		/// <summary>host: whether a banner is on the screen.</summary>
		public static bool Showing
		{
			get { return banners.Exists (banner => banner.shown); }
		}

		/// <summary>
		/// Raises AdLoaded at once, inside LoadAd, and never raises AdFailedToLoad. The real SDK
		/// loads over the network, reports later and may fail.
		/// </summary>
		public void LoadAd (AdRequest request)
		{
			if (AdLoaded != null)
			{
				AdLoaded (this, EventArgs.Empty);
			}
		}

		public void Show ()
		{
			if (!shown)
			{
				shown = true;
				Debug.Log ("Banner shown");
			}
		}

		public void Hide ()
		{
			if (shown)
			{
				shown = false;
				Debug.Log ("Banner hidden");
			}
		}
	}

	public class InterstitialAd
	{
		bool loaded;

		public event EventHandler<EventArgs> AdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
		public event EventHandler<EventArgs> AdOpened;
		public event EventHandler<EventArgs> AdClosing;
		public event EventHandler<EventArgs> AdClosed;
		public event EventHandler<EventArgs> AdLeftApplication;

		public InterstitialAd (string adUnitId)
		{
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
			if (AdLoaded != null)
			{
				AdLoaded (this, EventArgs.Empty);
			}
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		/// <summary>
		/// Only logs a line, whether or not an ad was loaded. The real interstitial shows a
		/// full-screen ad.
		/// </summary>
		public void Show ()
		{
			Debug.Log ("Interstitial shown");
		}
	}
}
