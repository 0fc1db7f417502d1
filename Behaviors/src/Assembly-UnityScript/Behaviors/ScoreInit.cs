/*
 * Holds the score that the Score components share as a static field, and sets it from SetScore
 * when this component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreInit : MonoBehaviour
{
	[NonSerialized]
	public static  int score;

	public int SetScore;
	public ScoreInit()
	{
	}
	static ScoreInit()
	{
	}
	public virtual void Start()
	{
		score = SetScore;
	}
	public virtual void Main()
	{
	}
}
