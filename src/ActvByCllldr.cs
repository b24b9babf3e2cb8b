/*
 * Activates ActvTarget when an object tagged Player enters this 2D trigger; leaving the trigger
 * does not undo it.
 */
using UnityEngine;

public class ActvByCllldr : MonoBehaviour {
	public GameObject ActvTarget;	
	
	
	
	// Use this for initialization
	void Start () {
		
	}
	
void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "Player") {
			ActvTarget.SetActive (true);
		}
	}	
}
