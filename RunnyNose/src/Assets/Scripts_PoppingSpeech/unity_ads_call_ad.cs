using UnityEngine;
using UnityEngine.Advertisements;

public class unity_ads_call_ad : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Runs once, when this object starts, so the ad shows as its scene begins.
		Advertisement.Show ();
	}
}
