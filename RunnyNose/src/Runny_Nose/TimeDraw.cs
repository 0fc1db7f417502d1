using UnityEngine;

public class TimeDraw : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	
		// Shows the shared timing every frame and needs a GUIText here.
		guiText.text = TimeInit.timing.ToString();
	
	}
}
