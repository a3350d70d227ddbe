/*
 * Pushes the rigidbody along the ground plane from the horizontal and vertical input axes each
 * frame.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(Rigidbody))]
public class MovePlayer : MonoBehaviour {
	public float speed;
	public void Start () {
		
	}
	public void Update () {
		float move_horizontal = Input.GetAxis("Horizontal");
		float move_vertical = Input.GetAxis("Vertical");
		// Y stays zero, so input never pushes up or down.
		Vector3 movement = new Vector3(move_horizontal, 0, move_vertical);
		rigidbody.AddForce(movement * speed * Time.deltaTime);
	}
}
