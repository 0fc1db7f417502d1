/*
 * Adds ScoreAmount, which defaults to 1, to the shared ScoreInit.score each time this component is
 * disabled.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreIncrementDisable : MonoBehaviour
{
	public int ScoreAmount;
	public ScoreIncrementDisable()
	{
		ScoreAmount = 1;
	}
	public virtual void OnDisable()
	{
		ScoreInit.score += ScoreAmount;
	}
	public virtual void Main()
	{
	}
}
