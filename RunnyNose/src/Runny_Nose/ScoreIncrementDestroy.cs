/*
 * Adds ScoreAmount to the shared static score when this component is destroyed.
 */
using UnityEngine;

public class ScoreIncrementDestroy : MonoBehaviour {

	public int ScoreAmount = 1;
	
	void OnDestroy () {

		ScoreInit.score += ScoreAmount;
	
	}
}
