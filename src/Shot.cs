/*
 * Destroys any object entering this trigger unless its tag is Player or Land.
 */
using UnityEngine;

[System.Serializable]
public class Shot : MonoBehaviour {

	public void Start () {
		
	}
	public void Update () {
	}
	public void OnTriggerEnter(Collider other){
		if(other.tag!="Player" && other.tag!="Land"){
		Destroy(other.gameObject);
		}
	}
}
