/*
 * Shows the shared TimeInit.timing as GUI text, prefixed with "Time " and refreshed every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class TimeDraw : MonoBehaviour
{
	public virtual void Update()
	{
		guiText.text = "Time " + TimeInit.timing;
	}
	public virtual void Main()
	{
	}
}
