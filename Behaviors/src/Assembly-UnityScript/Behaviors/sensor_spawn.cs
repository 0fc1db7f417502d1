/*
 * Spawns SpawnObject once, 1874 units ahead of and 1 unit above the parent, when the player passes
 * this sensor on the x axis.
 */
using System;
using UnityEngine;

[Serializable]
public class sensor_spawn : MonoBehaviour
{
	public GameObject PlayerObject;
	public GameObject ParentObject;
	public bool SpawnComplete;
	public GameObject SpawnObject;
	public Vector3 SpawnLocation;
	public virtual void Start()
	{
		PlayerObject = GameObject.Find("player");
		// The spawn point is fixed from the parent's position at start, so later moves of the
		// parent do not change it.
		SpawnLocation.x = ParentObject.transform.position.x + 1874;
		SpawnLocation.y = ParentObject.transform.position.y + 1;
		SpawnLocation.z = ParentObject.transform.position.z;
	}
	public virtual void Update()
	{
		if(!SpawnComplete)
		{
			// Fires when this sensor's x is less than the player's; SpawnComplete, which Spawn
			// sets, limits it to a single spawn.
			if(!(gameObject.transform.position.x >= PlayerObject.transform.position.x))
			{
				Spawn();
			}
		}
	}
	public virtual void Spawn()
	{
		SpawnComplete = true;
		Instantiate(SpawnObject, SpawnLocation, transform.rotation);
	}
	public virtual void Main()
	{
	}
}
