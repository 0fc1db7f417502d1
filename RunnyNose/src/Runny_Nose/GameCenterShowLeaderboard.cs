/*
 * Opens the leaderboard UI when a click on this object's collider ends.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;


public class GameCenterShowLeaderboard : MonoBehaviour {

	void OnMouseUp(){
		Social.ShowLeaderboardUI();
	}
}
