/*
 * Every timer seconds, raises the shared TimeInit.timing by IncrementAmount while it lies strictly
 * between LimitLow and LimitHigh and the player object is active.
 */
using System;
using UnityEngine;

[Serializable]
public class TimeIncrementTimer : MonoBehaviour
{
	public float timer;
	public int IncrementAmount;
	public int LimitLow;
	public int LimitHigh;
	public GameObject PlayerObject;
	public TimeIncrementTimer()
	{
		IncrementAmount = 1;
		LimitHigh = 60;
	}
	public virtual void Start()
	{
		// The first call comes after timer seconds and then repeats at that interval; the method
		// is looked up by name, so renaming Increment stops the calls.
		InvokeRepeating("Increment", timer, timer);
	}
	public virtual void Increment()
	{
		// With LimitLow 0 and LimitHigh 60, only values 1 to 59 advance, so a timing of 0 never
		// starts counting and 59 stops at 60.
		if(TimeInit.timing > LimitLow)
		{
			if(TimeInit.timing < LimitHigh)
			{
				if(PlayerObject.activeInHierarchy)
				{
					TimeInit.timing += IncrementAmount;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
