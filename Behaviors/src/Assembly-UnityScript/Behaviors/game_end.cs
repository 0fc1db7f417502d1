/*
 * Ends a run when this object starts. It hides the player and saves TimeInit.timing as HighScore
 * if it beats the stored value. After two seconds it asks the main camera to fade out and load
 * LoadLevelNumberOnDeath, and an ad object is shown at 1.6 seconds, just before that.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class game_end : MonoBehaviour
{
	public GameObject PlayerObject;
	public int LoadLevelNumberOnDeath;
	public GameObject AdsObject;
	public virtual IEnumerator Start()
	{
		StartCoroutine_Auto(CallAd());
		PlayerObject = GameObject.Find("player");
		PlayerObject.SetActive(false);
		// The value saved as the high score is the timing, not ScoreInit.score.
		if(TimeInit.timing > PlayerPrefs.GetInt("HighScore"))
		{
			PlayerPrefs.SetInt("HighScore", TimeInit.timing);
			PlayerPrefs.Save();
		}
		yield return new WaitForSeconds(2);
		load_level_fade.levelToLoad = LoadLevelNumberOnDeath;
		// SendMessage reaches load_level_fade.fadeOut on the main camera, so levelToLoad has to be
		// set first.
		Camera.main.SendMessage("fadeOut");
	}
	public virtual IEnumerator CallAd()
	{
		yield return new WaitForSeconds(1.6f);
		AdsObject.SetActive(true);
	}
	public virtual void Main()
	{
	}
}
