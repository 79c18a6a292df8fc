/*
 * Owns an AdMob banner at the top of the screen, created and loaded hidden in Start. Other code
 * sets the static ShowMe. Update compares it with showMeCheck, the last state applied, and calls
 * Show or Hide only when the two differ.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class MenuBanner : MonoBehaviour
{
	private bool showMeCheck;
	private InterstitialAd interstitial;
	private AdRequest request;
	private AdRequest request2;
	private BannerView bannerView;
	private static bool showMe = false;


	public bool ShowMe {
		get {
			return showMe;
		}
		set {
			showMe = value;
		}
	}


	
	void Start ()
	{
		
		// Reset on each load so the banner stays hidden until a page asks for it.
		showMe = false;
		showMeCheck = false;
		bannerView = new BannerView ("YOUR_ADMOB_BANNER_UNIT_ID", AdSize.Banner, AdPosition.Top);
		request2 = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request2);
		bannerView.Hide ();
	}
	
	
	void Update ()
	{
		
		if (showMe != showMeCheck) {
			showMeCheck = showMe;
			if (showMe) {
				bannerView.Show ();
			} else {
				bannerView.Hide ();
			}
		}
	}

	// The native banner outlives the scene, so it goes with this MenuBanner.
	void OnDestroy ()
	{
		bannerView.Destroy ();
	}
	
}
