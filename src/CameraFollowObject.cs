/*
 * Moves this object to the target's position plus a fixed offset every frame.
 */
using UnityEngine;

[System.Serializable]
public class CameraFollowObject : MonoBehaviour {
    //Serialize
	public Vector3 offset;
	public Transform target;
	
	public void Update () {
		transform.position = target.position + offset;
	}
}
