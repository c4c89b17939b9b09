/*
 * Shows a top smart banner and prepares an interstitial as soon as the object starts, and draws
 * three buttons that each switch scene and try to show that interstitial. RequestBanner and
 * RequestInterstitial both get their targeting from createAdRequest and attach the handlers below,
 * which only log through print. ShowBanner, HideBanner, ShowInterstitial and OnDestroy all use the
 * two ad fields, so Start must have run before any of them is called.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;
  // Example script showing how to invoke the Google Mobile Ads Unity plugin.
  public class admobScript : MonoBehaviour {
	public GameObject puntaje;

    // Use this for initialization
    void Start() {
		RequestBanner();
        RequestInterstitial();
    }
	/// <summary>
	/// Assigned only in RequestBanner; until Start has run it is null, and ShowBanner, HideBanner
	/// or OnDestroy would throw a NullReferenceException.
	/// </summary>
	BannerView bannerView;
	private void RequestBanner() {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        // Create a smart banner at the top of the screen.
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);

        // Register for ad events.
        bannerView.OnAdLoaded += HandleAdLoaded;
        bannerView.OnAdFailedToLoad += HandleAdFailedToLoad;
        bannerView.OnAdOpening += HandleAdOpened;
        bannerView.OnAdClosed += HandleAdClosed;
        bannerView.OnAdLeavingApplication += HandleAdLeftApplication;

		// The handlers are attached before loading starts, so the load result reaches
		// HandleAdLoaded or HandleAdFailedToLoad.
		bannerView.LoadAd (createAdRequest());
    }

    /// <summary>
    /// Requested once, from Start; nothing in this class asks for a new interstitial after one is
    /// shown or fails to load.
    /// </summary>
    InterstitialAd interstitial;
    private void RequestInterstitial() {
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        // Initialize an InterstitialAd.
       interstitial = new InterstitialAd(adUnitId);
        // Register for ad events.
        interstitial.OnAdLoaded += HandleInterstitialLoaded;
        interstitial.OnAdFailedToLoad += HandleInterstitialFailedToLoad;
        interstitial.OnAdOpening += HandleInterstitialOpened;
        interstitial.OnAdClosed += HandleInterstitialClosed;
        interstitial.OnAdLeavingApplication += HandleInterstitialLeftApplication;
		interstitial.LoadAd (createAdRequest());
    }
    // Returns an ad request with custom ad targeting.
	 AdRequest createAdRequest (){
		
		// The banner and the interstitial both get their request from here, so any change to this
		// targeting applies to both.
		return new AdRequest.Builder ().AddKeyword ("game").SetGender (Gender.Male).SetBirthday(new DateTime(1985, 1, 1)).TagForChildDirectedTreatment (false).AddExtra ("color_bg", "9B30FF").Build ();
	}
	/// <summary>
	/// Shows the ad only when the plugin reports it as loaded; otherwise it logs and returns, with
	/// no retry and no queued show.
	/// </summary>
	public void ShowInterstitial()
	{
		if (interstitial.IsLoaded()) {
			interstitial.Show();
		}
		else
		{
			print ("Interstitial is not ready yet.");
		}

	}
	public void ShowBanner(){
			bannerView.Show ();
	}
	public void HideBanner(){
			bannerView.Hide ();
	}
	// Start asks for new ads each time the scene loads, so the old ones go with the scene.
	void OnDestroy() {
		// Both calls assume Start created the ads; the fields are not checked for null here.
		bannerView.Destroy ();
		interstitial.Destroy ();
	}
	#region Banner callback handlers

	/// <summary>
	/// None of the banner handlers changes any field or the banner; they only write to the log.
	/// </summary>
	public void HandleAdLoaded(object sender, EventArgs args) {
		print("HandleAdLoaded event received.");
	}

	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args) {
		print("HandleFailedToReceiveAd event received with message: "
			+ args.Message);
	}

	public void HandleAdOpened(object sender, EventArgs args) {
		print("HandleAdOpened event received");
	}

    void HandleAdClosing(object sender, EventArgs args) {
        print("HandleAdClosing event received");
    }

	public void HandleAdClosed(object sender, EventArgs args) {
		print("HandleAdClosed event received");
	}

	public void HandleAdLeftApplication(object sender, EventArgs args) {
		print("HandleAdLeftApplication event received");
	}

	#endregion

	#region Interstitial callback handlers

	/// <summary>
	/// Like the banner handlers, these only log and leave the interstitial as it is.
	/// </summary>
	public void HandleInterstitialLoaded(object sender, EventArgs args) {
		print("HandleInterstitialLoaded event received.");
	}

	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args) {
		print("HandleInterstitialFailedToLoad event received with message: "
			+ args.Message);
	}

	public void HandleInterstitialOpened(object sender, EventArgs args) {
		print("HandleInterstitialOpened event received");
    }

    void HandleInterstitialClosing(object sender, EventArgs args) {
        print("HandleInterstitialClosing event received");
    }

	public void HandleInterstitialClosed(object sender, EventArgs args) {
		print("HandleInterstitialClosed event received");
    }

	public void HandleInterstitialLeftApplication(object sender, EventArgs args) {
		print("HandleInterstitialLeftApplication event received");
	}

	#endregion

	/// <summary>
	/// Unity may call OnGUI several times per frame, and each button returns true only for its
	/// click event. The buttons map in order to scenes loadn2, loadn1 and loadn4, and each then
	/// calls ShowInterstitial.
	/// </summary>
	public void OnGUI(){
		GUI.contentColor = Color.yellow;
		GUI.contentColor = Color.cyan;
		if (GUI.Button (new Rect (10, 150, 80, 20), "Figher 1")) {
			Application.LoadLevel("loadn2");
				ShowInterstitial ();
		}
		if (GUI.Button (new Rect (10, 190, 80, 20), "Figher 2")) {
			Application.LoadLevel("loadn1");
			ShowInterstitial();
		}
		if (GUI.Button (new Rect (10, 220, 80, 20), "Figher 3")) {
			Application.LoadLevel("loadn4");
			ShowInterstitial();
		}
	}
}
