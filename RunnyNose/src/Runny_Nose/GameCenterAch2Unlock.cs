/*
 * Reports achievement "exampleach2" as fully complete on start, logging whether the report
 * succeeded.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GameCenterAch2Unlock : MonoBehaviour {

	
	void Start ()
	{
		Social.ReportProgress("exampleach2", 100.0, result => {
			if (result) {
				Debug.Log("achievement report success");
			} else {
				Debug.Log("achievement report fail");
			}
		});
	}
}
