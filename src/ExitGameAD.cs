/*
 * Unity component that imports the Google Mobile Ads API but declares no members.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class ExitGameAD : MonoBehaviour
{


}
