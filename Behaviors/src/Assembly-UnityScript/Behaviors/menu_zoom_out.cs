/*
 * Moves this object toward MoveTarget at Speed units per second, but only while neither render
 * target is visible to any camera.
 */
using System;
using UnityEngine;

[Serializable]
public class menu_zoom_out : MonoBehaviour
{
	public GameObject RenderTargetLeft;
	public GameObject RenderTargetRight;
	public Transform MoveTarget;
	public float Speed;
	public menu_zoom_out()
	{
		Speed = 0.01f;
	}
	public virtual void Update()
	{
		if(!RenderTargetLeft.renderer.isVisible)
		{
			if(!RenderTargetRight.renderer.isVisible)
			{
				transform.position = Vector3.MoveTowards(transform.position, MoveTarget.position, Time.deltaTime * Speed);
			}
		}
	}
	public virtual void Main()
	{
	}
}
