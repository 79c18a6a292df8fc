/*
 * Shows one full-screen ad per menu load, switching between RevMob and an AdMob interstitial. The
 * static showRevmob flips in each Start, so the first load uses AdMob, the next RevMob, and so on.
 * Awake starts the RevMob session before that. ShowTheAd shows at most one ad, and OnDestroy
 * releases the interstitial.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System.Collections.Generic;

public class MENUAD : MonoBehaviour
{
	private InterstitialAd interstitial;
	private AdRequest request;
	private bool showAd;
	
	// RevMob
	private static bool showRevmob = true;
	private static readonly Dictionary<string, string> REVMOB_APP_IDS = new Dictionary<string, string> {
		{ "Android", "YOUR_REVMOB_APP_ID" }
	}; 
	private RevMob revmob;
	
	void Awake ()
	{
		revmob = RevMob.Start (REVMOB_APP_IDS, "AdMenu");
	}
	
	void Start ()
	{
		showRevmob = !showRevmob;
		
		
		showAd = true;
		if (showRevmob) {
			
		} else {
			interstitial = new InterstitialAd ("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
			request = new AdRequest.Builder ().Build ();
			interstitial.LoadAd (request);
			interstitial.Show ();
		}
	}
	
	public void ShowTheAd() {
		if ( showAd ) {
			if ( showRevmob ) {
				revmob.ShowFullscreen();
				showAd = false;
			} else {
				// If the interstitial has not loaded yet, showAd stays true, so a later call can
				// still show it.
				if (interstitial.IsLoaded ()) {
					interstitial.Show ();
					showAd = false;
				}
			}
		}
	}

	void OnDestroy ()
	{
		if (interstitial != null) {
			interstitial.Destroy ();
		}
	}
}
