/*
 * Keeps this object at TargetFollow's position every frame. It spawns ObjectReplace at that spot
 * when the object collides with something tagged "ground".
 */
using System;
using UnityEngine;

[Serializable]
public class behavior_cargo : MonoBehaviour
{
	public GameObject ObjectReplace;
	public Transform TargetFollow;
	public virtual void Update()
	{
		gameObject.transform.position = TargetFollow.position;
	}
	public virtual void OnCollisionEnter(Collision collision)
	{
		// Only spawns the replacement; this object itself stays in the scene.
		if(collision.gameObject.tag == "ground")
		{
			Instantiate(ObjectReplace, gameObject.transform.position, transform.rotation);
			print("EXPLODE!!!");
		}
	}
	public virtual void Main()
	{
	}
}
