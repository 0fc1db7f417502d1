/*
 * Holds the shared timing value as a static field, and sets it from SetTiming when this component
 * starts.
 */
using System;
using UnityEngine;

[Serializable]
public class TimeInit : MonoBehaviour
{
	[NonSerialized]
	public static  int timing;

	public int SetTiming;
	public TimeInit()
	{
	}
	static TimeInit()
	{
	}
	public virtual void Start()
	{
		timing = SetTiming;
	}
	public virtual void Main()
	{
	}
}
