using UnityEngine;

public class ScoreIncrementCreate : MonoBehaviour {

	public int ScoreAmount = 1;

	// Use this for initialization
	void Start () {

		// Adds once per instance start, e.g. three spawns with ScoreAmount 1 add 3.
		ScoreInit.score += ScoreAmount;
	
	}

}
