/*
 * Signs the local user in to the social platform on start, then loads achievements only if sign-in
 * succeeded.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class GameCenterInit : MonoBehaviour {

	void Start () 
	{
		Social.localUser.Authenticate(ProcessAuthentication);
	}

	void ProcessAuthentication (bool success) {
		if (success) {
			Debug.Log("Authenticated, checking achievements");
			Social.LoadAchievements(ProcessLoadedAchievements);
		} else {
			Debug.Log("Failed to authenticate");
		}
	}

	void ProcessLoadedAchievements (IAchievement[] achievements) {
		// An empty array is logged as an error, and the loaded achievements are only counted.
		if (achievements.Length == 0)
			Debug.Log("Error: no achievements found");
		else
			Debug.Log("Got " + achievements.Length + " achievements");
	}
}
