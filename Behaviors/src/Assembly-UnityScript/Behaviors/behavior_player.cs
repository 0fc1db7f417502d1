/*
 * Drives the player once the static ActivatePlayer flag is set. Each frame it moves the player
 * right by an accelerating step, and pushes it down while an action key is held. Grounded is set
 * by collisions and decides whether the main action key is available.
 */
using System;
using UnityEngine;

[Serializable]
public class behavior_player : MonoBehaviour
{
	public bool Move;
	public float Speed;
	public float Acceleration;
	public bool Grounded;
	public bool ActionAvailable;
	public KeyCode ActionButton;
	public KeyCode ActionButtonBackup;
	[NonSerialized]
	public static  bool ActivatePlayer;

	public behavior_player()
	{
		Speed = 1;
	}
	static behavior_player()
	{
	}
	public virtual void Update()
	{
		if(ActivatePlayer)
		{
			if(Move)
			{
				// Speed grows by Acceleration every frame, with no frame-time scaling; for
				// example, Speed 1 and Acceleration 0.01 give steps of 1.01, then 1.02, and so on.
				Speed += Acceleration;
				Vector3 position = gameObject.transform.position;
				position.x = gameObject.transform.position.x + Speed;
				gameObject.transform.position = position;
			}
			// The backup key skips the airborne and availability checks, so holding it pushes the
			// player down 0.25 units per frame even on the ground.
			if((!Grounded && ActionAvailable && Input.GetKey(ActionButton)) || Input.GetKey(ActionButtonBackup))
			{
				Vector3 position = gameObject.transform.position;
				position.y = gameObject.transform.position.y - 0.25f;
				gameObject.transform.position = position;
			}
			// ActionAvailable is recomputed from Grounded every frame, so the key-release clear
			// below only holds until the next frame's check.
			if(Grounded)
			{
				ActionAvailable = false;
			}
			if(!Grounded)
			{
				ActionAvailable = true;
			}
			if(Input.GetKeyUp(ActionButton) || Input.GetKeyUp(ActionButtonBackup))
			{
				ActionAvailable = false;
			}
		}
	}
	public virtual void OnCollisionEnter(Collision collision)
	{
		if(collision.gameObject.tag == "ground")
		{
			Grounded = true;
		}
	}
	/// <summary>
	/// Any collision ending clears Grounded, whatever the other object's tag.
	/// </summary>
	public virtual void OnCollisionExit()
	{
		Grounded = false;
	}
	public virtual void Main()
	{
	}
}
