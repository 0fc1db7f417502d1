/*
 * Reports achievement "exampleach1" as fully complete on start, logging whether the report
 * succeeded.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GameCenterAch1Unlock : MonoBehaviour {

	
	void Start ()
	{
		Social.ReportProgress("exampleach1", 100.0, result => {
			if (result) {
				Debug.Log("achievement report success");
			} else {
				Debug.Log("achievement report fail");
			}
		});
	}
}
