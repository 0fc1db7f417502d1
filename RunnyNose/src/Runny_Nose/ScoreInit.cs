/*
 * Holds the static score that other scripts share, reset to SetScore on start.
 */
using UnityEngine;

public class ScoreInit : MonoBehaviour {

	public static int score;
	public int SetScore;
	
	void Start () {

		score = SetScore;

		}

}
