/*
 * Sets drag to 0.5 on the rigidbody of anything staying inside this trigger.
 */
using UnityEngine;

[System.Serializable]
public class CloudHit : MonoBehaviour {

	public void Start () {
		
	}
	public void Update () {
		
	}
	public void OnTriggerStay(Collider other){
		other.rigidbody.drag=.5f;
	}
}
