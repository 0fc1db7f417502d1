/*
 * Slides this object up by Speed per frame until it passes YTarget, then waits two seconds. After
 * that it slides the object left by Speed per frame and destroys it once it drops below XTarget.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class polish_gui_movement : MonoBehaviour
{
	public float YTarget;
	public float XTarget;
	public float Speed;
	public bool MoveUp;
	public bool MoveLeft;
	public bool MoveLeftStarted;
	public polish_gui_movement()
	{
		MoveUp = true;
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if(MoveUp)
		{
			if(!(gameObject.transform.position.y >= YTarget))
			{
				Vector3 position = gameObject.transform.position;
				position.y = gameObject.transform.position.y + Speed;
				gameObject.transform.position = position;
			}
		}
		// The Left coroutine starts once y is above YTarget, and MoveLeftStarted keeps it from
		// starting again on later frames.
		if(MoveUp)
		{
			if(!(gameObject.transform.position.y <= YTarget))
			{
				if(!MoveLeftStarted)
				{
					StartCoroutine_Auto(Left());
				}
			}
		}
		if(MoveLeft)
		{
			if(!(gameObject.transform.position.x <= XTarget))
			{
				Vector3 position = gameObject.transform.position;
				position.x = gameObject.transform.position.x - Speed;
				gameObject.transform.position = position;
			}
		}
		// For example, from x 10 with XTarget 8.5 and Speed 1, the object moves to 9, then to 8,
		// and is destroyed in that same frame.
		if(MoveLeft)
		{
			if(!(gameObject.transform.position.x >= XTarget))
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}
	public virtual IEnumerator Left()
	{
		// This is set before the wait, so frames during the delay already see the coroutine as
		// started.
		MoveLeftStarted = true;
		yield return new WaitForSeconds(2);
		MoveLeft = true;
	}
	public virtual void Main()
	{
	}
}
