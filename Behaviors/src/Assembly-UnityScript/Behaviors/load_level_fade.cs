/*
 * Draws a full-screen texture whose alpha moves toward 0 or 1 on each GUI pass, depending on
 * fadeDir. fadeIn clears the overlay, and fadeOut darkens it and then loads the static levelToLoad
 * after loadLevelInSeconds. Other scripts set levelToLoad first and then send fadeOut to the main
 * camera.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class load_level_fade : MonoBehaviour
{
	public Texture2D fadeOutTexture;
	public float fadeSpeed;
	public bool instantLoadLevel;
	public int instantLoadLevelNumber;
	public bool delayFadeOut;
	public float delayFadeTime;
	public float loadLevelInSeconds;
	private int drawDepth;
	private float alpha;
	private int fadeDir;
	[NonSerialized]
	public static  int levelToLoad = 1;

	public load_level_fade()
	{
		fadeSpeed = 0.3f;
		drawDepth = -1000;
		alpha = 1f;
		fadeDir = -1;
	}
	public virtual void OnGUI()
	{
		// The fade advances once per OnGUI call; for example, speed 0.3 at one call every 1/60 s
		// moves alpha by 0.005, so a full fade takes about 3.3 seconds.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;
		alpha = Mathf.Clamp01(alpha);
		Color color = GUI.color;
		color.a = alpha;
		GUI.color = color;
		// A depth of -1000 draws the overlay in front of GUI elements that have higher depths.
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
	}
	public virtual void fadeIn()
	{
		fadeDir = -1;
	}
	public virtual IEnumerator fadeOut()
	{
		if(!delayFadeOut)
		{
			fadeDir = 1;
			yield return new WaitForSeconds(loadLevelInSeconds);
			Application.LoadLevel(levelToLoad);
		}
		// The delayed branch waits delayFadeTime before it starts darkening; otherwise it matches
		// the branch above.
		if(delayFadeOut)
		{
			yield return new WaitForSeconds(delayFadeTime);
			fadeDir = 1;
			yield return new WaitForSeconds(loadLevelInSeconds);
			Application.LoadLevel(levelToLoad);
		}
	}
	public virtual void Start()
	{
		// Starting fully opaque and then fading in reveals the scene gradually.
		alpha = 1;
		fadeIn();
		// When instantLoadLevel is set, another level loads as soon as this component starts, with
		// no fade.
		if(instantLoadLevel)
		{
			Application.LoadLevel(instantLoadLevelNumber);
		}
	}
	public virtual void Main()
	{
	}
}
