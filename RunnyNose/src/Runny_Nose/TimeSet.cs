/*
 * Overwrites TimeInit.timing with SetTiming on start, and script order decides which Start runs
 * last.
 */
using UnityEngine;

public class TimeSet : MonoBehaviour {

	public int SetTiming = 1;

	void Start () {
		
		TimeInit.timing = SetTiming;
		
	}
}
