/*
 * Unity component holding an interstitial ad, its request and an active flag.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class IOS_AD : MonoBehaviour
{
	private bool isActive;
	private InterstitialAd interstitial;
	private AdRequest request;

	void Start ()
	{
	}

	void Update ()
	{
	}
}
