/*
 * Reports achievement "exampleach5" as fully complete on start, logging whether the report
 * succeeded.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GameCenterAch5Unlock : MonoBehaviour {

	
	void Start ()
	{
		Social.ReportProgress("exampleach5", 100.0, result => {	
			if (result) {
				Debug.Log("achievement report success");
			} else {
				Debug.Log("achievement report fail");
			}
		});
	}
}
