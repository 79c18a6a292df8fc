/*
 * Declares an empty component that uses nothing from GoogleMobileAds.Api.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class ShowInterstitalX : MonoBehaviour {

}
