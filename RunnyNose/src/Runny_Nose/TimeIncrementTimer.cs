/*
 * Every timer seconds, starting after timer seconds, adds IncrementAmount to the shared
 * TimeInit.timing.
 */
using UnityEngine;

public class TimeIncrementTimer : MonoBehaviour {

	public int IncrementAmount = 1;
	public float timer;
	public int LimitLow;
	public int LimitHigh = 60;

	// Use this for initialization
	void Start () {

		InvokeRepeating("Increment",timer,timer);
	
	}
	void Increment () {

		// Both bounds are exclusive, so timing 0 with LimitLow 0 never grows.
		if (TimeInit.timing > LimitLow && TimeInit.timing < LimitHigh) {	
			TimeInit.timing += IncrementAmount;
		}
	
	}
}
