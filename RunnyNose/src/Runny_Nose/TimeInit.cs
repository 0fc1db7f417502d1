/*
 * Holds the static timing value that other scripts share, reset to SetTiming on start.
 */
using UnityEngine;

public class TimeInit : MonoBehaviour {

	public static int timing;
	public int SetTiming;


	void Start () {
		
		timing = SetTiming;
		
	}
}
