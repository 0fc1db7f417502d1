using UnityEngine;
using UnityEngine.Advertisements;

public class unity_ads_init : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The false argument turns Unity Ads test mode off.
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
	}

}
