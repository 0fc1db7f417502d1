/*
 * Keeps this object alive across scene loads by exempting it from unloading.
 */
using UnityEngine;

public class dont_destroy : MonoBehaviour {

	void Awake()
	{
		DontDestroyOnLoad(transform.gameObject);
	}
}
