/*
 * After a one-second wait, moves this object toward TargetLocation at a speed that grows by 0.3
 * per frame until it reaches 20 units per second.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class camera_start : MonoBehaviour
{
	public Vector3 TargetLocation;
	public float Speed;
	public bool Move;
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(1);
		Move = true;
	}
	public virtual void Update()
	{
		if(Move)
		{
			float step = Speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards(transform.position, TargetLocation, step);
			// The speed grows per frame, not per second, so starting from 0 it reaches the cap
			// after about 67 frames.
			if(!(Speed >= 20))
			{
				Speed += 0.3f;
			}
		}
	}
	public virtual void Main()
	{
	}
}
