/*
 * When the mouse is released over this object, sets the level to load, asks the main camera to
 * fade out, and plays this object's audio.
 */
using System;
using UnityEngine;

[Serializable]
public class ui_button_commands : MonoBehaviour
{
	public int LoadLevelNumber;
	public virtual void OnMouseUp()
	{
		load_level_fade.levelToLoad = LoadLevelNumber;
		Camera.main.SendMessage("fadeOut");
		audio.Play();
	}
	public virtual void Main()
	{
	}
}
