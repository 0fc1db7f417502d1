/*
 * Shows the shared ScoreInit.score as this object's GUI text, refreshed every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreDraw : MonoBehaviour
{
	public virtual void Update()
	{
		guiText.text = ScoreInit.score.ToString();
	}
	public virtual void Main()
	{
	}
}
