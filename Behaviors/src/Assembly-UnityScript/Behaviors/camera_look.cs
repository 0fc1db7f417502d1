/*
 * Turns the camera toward a target during an intro, either smoothly or instantly. After five
 * seconds it switches to SecondaryTarget, stops looking, and sets the static flags that start the
 * player and camera behaviours. Whenever an object named pfx_explosion(Clone) exists, that object
 * becomes the target and looking resumes.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]
public class camera_look : MonoBehaviour
{
	public Transform target;
	public Transform SecondaryTarget;
	public Transform TertiaryTarget;
	public float damping;
	public bool smooth;
	public bool LookActive;
	public camera_look()
	{
		damping = 6f;
		smooth = true;
		LookActive = true;
	}
	public virtual void Update()
	{
		// Searches the scene by name every frame; Unity gives this name to an instantiated copy of
		// a prefab called pfx_explosion.
		if(GameObject.Find("pfx_explosion(Clone)"))
		{
			TertiaryTarget = GameObject.Find("pfx_explosion(Clone)").transform;
			target = TertiaryTarget;
			LookActive = true;
		}
	}
	public virtual void LateUpdate()
	{
		if(LookActive)
		{
			if(target)
			{
				if(smooth)
				{
					Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
					// Slerping by deltaTime times damping closes a fraction of the remaining angle
					// each frame; at 60 fps with damping 6, that is about a tenth.
					transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
				}
				else
				{
					transform.LookAt(target);
				}
			}
		}
	}
	public virtual IEnumerator Start()
	{
		if(GetComponent<Rigidbody>())
		{
			GetComponent<Rigidbody>().freezeRotation = true;
		}
		// Start runs as a coroutine, so this wait does not hold up other components.
		yield return new WaitForSeconds(5);
		target = SecondaryTarget;
		// LookActive is cleared here, and only the explosion branch in Update turns it back on.
		DisableLook();
	}
	public virtual void DisableLook()
	{
		LookActive = false;
		behavior_player.ActivatePlayer = true;
		behavior_camera.ActivateCamera = true;
	}
	public virtual void Main()
	{
	}
}
