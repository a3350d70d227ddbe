/*
 * Places this object at the target's position plus one of two offsets each frame, and Return
 * toggles which offset is used.
 */
using UnityEngine;

[System.Serializable]
public class CameraFollow : MonoBehaviour {
    //Serialize
	public Transform target;
	public Vector3 offset;
	public Vector3 offset_close;
	
	//non- serialized
	protected bool close;
	public void Start(){
	}
	public void Update () {
		if(Input.GetKeyDown(KeyCode.Return)){
			close = !close;
		}
		if(close){
			transform.position = target.position + offset_close;
		} else {
			transform.position = target.position + offset;
		}
	}
}
