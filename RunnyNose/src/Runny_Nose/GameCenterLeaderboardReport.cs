using UnityEngine;
using UnityEngine.SocialPlatforms;


public class GameCenterLeaderboardReport : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
}
