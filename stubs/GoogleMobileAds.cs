// Stand-in for the Google Mobile Ads Unity plug-in: no network and no real ads. A load answers at
// once with a blank ad; an interstitial is used up by Show until the next load. Destroy releases
// an ad.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	public enum AdPosition { Top }

	public enum Gender { Male }

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message;
	}

	public class AdRequest
	{
		public readonly List<string> keywords = new List<string>();
		public Gender gender;
		public DateTime birthday;
		public bool childDirected;
		public readonly Dictionary<string, string> extras = new Dictionary<string, string>();

		public class Builder
		{
			private readonly AdRequest request = new AdRequest();

			public Builder AddKeyword(string keyword) { request.keywords.Add(keyword); return this; }
			public Builder SetGender(Gender gender) { request.gender = gender; return this; }
			public Builder SetBirthday(DateTime birthday) { request.birthday = birthday; return this; }
			public Builder TagForChildDirectedTreatment(bool childDirected) { request.childDirected = childDirected; return this; }
			public Builder AddExtra(string key, string value) { request.extras[key] = value; return this; }
			public AdRequest Build() { return request; }
		}
	}

	public abstract class Ad
	{
		public readonly string adUnitId;

		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;

		protected bool loaded;

		// host: the ads made and not yet destroyed
		public static readonly List<Ad> live = new List<Ad>();

		protected Ad(string adUnitId)
		{
			this.adUnitId = adUnitId;
			live.Add(this);
		}

		public void Destroy()
		{
			live.Remove(this);
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			OnAdLoaded?.Invoke(this, EventArgs.Empty);
		}

		protected void Open()
		{
			OnAdOpening?.Invoke(this, EventArgs.Empty);
		}
	}

	public class BannerView : Ad
	{
		public BannerView(string adUnitId, AdSize size, AdPosition position) : base(adUnitId) { }

		// A blank banner: there is nothing to draw.
		public void Show() { }
		public void Hide() { }
	}

	public class InterstitialAd : Ad
	{
		public InterstitialAd(string adUnitId) : base(adUnitId) { }

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			loaded = false;
			Open();
		}
	}
}
