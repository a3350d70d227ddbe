using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(Rigidbody))]
public class FlightScript : MonoBehaviour {
	//non- serialized
	protected float yaw;
	protected float pitch;
	protected float roll;
	protected float throttle;
	protected float speed;
	
	public void Start () {
		
	}

	/// <summary>
	/// Axes are read once per physics step; Move turns the body by them and pushes it forward by throttle.
	/// </summary>
	public void FixedUpdate () {
		roll = Input.GetAxis("Mouse X");
		pitch = Input.GetAxis("Mouse Y");
		yaw = Input.GetAxis("Horizontal");
		throttle = Input.GetAxis("Vertical");
		Move();
	}
	public void Move(){
		speed = 1f;
		transform.Rotate(pitch, yaw, -roll);
		rigidbody.AddForce(transform.forward * throttle * speed);
	}
}
