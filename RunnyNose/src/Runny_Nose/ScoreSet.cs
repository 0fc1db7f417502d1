using UnityEngine;

public class ScoreSet : MonoBehaviour {
	
	public int SetScore = 1;

	// Use this for initialization
	void Start () {

		// Overwrites rather than adds; with several setters, the last Start wins.
		ScoreInit.score = SetScore;
	
	}
	
}
