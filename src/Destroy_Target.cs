using UnityEngine;
using UnityEngine.UI;//SIMPLE USAGE


public class Destroy_Target : MonoBehaviour {
	public GameObject Target_for_Destroy;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Removes the target on the first frame this object is active in the hierarchy.
		if (gameObject.activeInHierarchy) {
			Destroy (Target_for_Destroy);
		}
	}
}
