/*
 * Reports achievement "exampleach3" as fully complete on start, logging whether the report
 * succeeded.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GameCenterAch3Unlock : MonoBehaviour {

	
	void Start ()
	{
		Social.ReportProgress("exampleach3", 100.0, result => {
			if (result) {
				Debug.Log("achievement report success");
			} else {
				Debug.Log("achievement report fail");
			}
		});
	}
}
