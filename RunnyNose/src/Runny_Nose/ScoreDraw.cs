using UnityEngine;

public class ScoreDraw : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	
		// Redraws every frame from the shared static score and needs a GUIText here.
		guiText.text = ScoreInit.score.ToString();
	
	}
}
