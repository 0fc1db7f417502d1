/*
 * Shows the HighScore saved in PlayerPrefs as GUI text, reading it every frame; GetInt returns 0
 * when no value is stored.
 */
using System;
using UnityEngine;

[Serializable]
public class draw_high_score : MonoBehaviour
{
	public virtual void Update()
	{
		guiText.text = "High Score " + PlayerPrefs.GetInt("HighScore");
	}
	public virtual void Main()
	{
	}
}
