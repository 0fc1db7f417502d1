/*
 * Submits the saved HighScore preference to leaderboard "runnynoseachlb" on start and again on
 * destruction, ignoring the result.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class SocialReport : MonoBehaviour {
	
	void Start () {
		
		Social.ReportScore(PlayerPrefs.GetInt("HighScore"), "runnynoseachlb", success => {
		});
	}
	
	void OnDestroy () {
		
		Social.ReportScore(PlayerPrefs.GetInt("HighScore"), "runnynoseachlb", success => {
		});
	}

}
