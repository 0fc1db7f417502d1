/*
 * Reports achievement "exampleach4" as fully complete on start, logging whether the report
 * succeeded.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GameCenterAch4Unlock : MonoBehaviour {

	
	void Start ()
	{
		Social.ReportProgress("exampleach4", 100.0, result => {
			if (result) {
				Debug.Log("achievement report success");
			} else {
				Debug.Log("achievement report fail");
			}
		});
	}
}
