/*
 * Once the static ActivateCamera flag is set, moves this object each frame to track the player at
 * fixed offsets. It also turns the object toward a target object's rotation at a rate that shrinks
 * every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class behavior_camera : MonoBehaviour
{
	public GameObject PlayerObject;
	public bool FollowPlayer;
	public float XOffset;
	public float YOffset;
	public float ZOffset;
	public GameObject TargetRotationObject;
	public float RotateSpeed;
	[NonSerialized]
	public static  bool ActivateCamera;

	public behavior_camera()
	{
		RotateSpeed = 0.5f;
	}
	static behavior_camera()
	{
	}
	public virtual void Update()
	{
		if(ActivateCamera)
		{
			if(FollowPlayer)
			{
				// X and Y follow the player plus their offsets, while Z is set to ZOffset alone
				// and does not depend on the player.
				Vector3 position = gameObject.transform.position;
				position.x = PlayerObject.transform.position.x + XOffset;
				gameObject.transform.position = position;
				position = gameObject.transform.position;
				position.y = PlayerObject.transform.position.y + YOffset;
				gameObject.transform.position = position;
				position = gameObject.transform.position;
				position.z = ZOffset;
				gameObject.transform.position = position;
			}
			// RotateTowards turns by at most RotateSpeed degrees per call, and that step is not
			// scaled by frame time.
			gameObject.transform.rotation = Quaternion.RotateTowards(gameObject.transform.rotation, TargetRotationObject.transform.rotation, RotateSpeed);
			// From the default of 0.5, the rate drops by 0.001 per active frame, so turning slows
			// to nothing after about 500 frames.
			if(!(RotateSpeed <= 0))
			{
				RotateSpeed -= 0.001f;
			}
		}
	}
	public virtual void Main()
	{
	}
}
