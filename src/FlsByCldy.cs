/*
 * Deactivates Obj when an object tagged Player enters this 2D trigger.
 */
using UnityEngine;

public class FlsByCldy : MonoBehaviour {

	public GameObject Obj;

	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "Player") {
			Obj.SetActive (false);
		}	
	}
}
