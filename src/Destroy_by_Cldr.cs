using UnityEngine;
using UnityEngine.UI;//SIMPLE USAGE

public class Destroy_by_Cldr : MonoBehaviour {
public GameObject Target_for_Destroy;
	// Use this for initialization
	void Start () {
		
	}
	/// <summary>
	/// Removes the target once something tagged Player enters this trigger.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "Player") {
			Destroy (Target_for_Destroy);
		}
	}
}
