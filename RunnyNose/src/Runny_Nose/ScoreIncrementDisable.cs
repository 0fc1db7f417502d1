/*
 * Adds ScoreAmount to the shared score each time this component is disabled.
 */
using UnityEngine;

public class ScoreIncrementDisable : MonoBehaviour {

	public int ScoreAmount = 1;
	
	void OnDisable () {

		ScoreInit.score += ScoreAmount;
	
	}
}
