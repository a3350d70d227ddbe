/*
 * Pressing the left mouse button spawns an orb with a random upward kick. Mouse movement steers
 * the orb while the button is held, and releasing the button destroys it.
 */
using UnityEngine;

[System.Serializable]
public class Shoot : MonoBehaviour {
	public GameObject orb_prefab;
	public GameObject orb_instance;
	public void Start () {
		
	}
	public void Update () {
		if(Input.GetMouseButtonDown(0)){
			orb_instance = (GameObject)Instantiate(orb_prefab,transform.position,transform.rotation);
			// The sideways parts are whole numbers from -500 to 499, because the integer overload
			// excludes the maximum.
			Vector3 Force = new Vector3(Random.Range(-500,500),500,Random.Range(-500,500))*Time.deltaTime;
			orb_instance.rigidbody.AddForce(Force);
		} else if (Input.GetMouseButtonUp(0)){
			Destroy(orb_instance);
		}
		if(orb_instance){
			float mouse_x=Input.GetAxis("Mouse X");
			float mouse_y=Input.GetAxis("Mouse Y");
			int speed=100;
			Vector3 movement = new Vector3(mouse_x, 0, mouse_y)*speed;
			orb_instance.rigidbody.AddForce(movement);
		}
	}
}
