/*
 * Clears the static player and camera activation flags on Awake, because static values survive
 * scene loads. Both stay held until camera_look.DisableLook sets them again.
 */
using System;
using UnityEngine;

[Serializable]
public class variables_reset : MonoBehaviour
{
	public virtual void Awake()
	{
		behavior_player.ActivatePlayer = false;
		behavior_camera.ActivateCamera = false;
	}
	public virtual void Main()
	{
	}
}
