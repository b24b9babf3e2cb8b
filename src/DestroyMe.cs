/*
 * Destroys its own GameObject aliveTime seconds after Awake; zero destroys it at the end of the
 * current frame.
 */
using UnityEngine;

public class DestroyMe : MonoBehaviour {
	public float aliveTime;

	void Awake () {
		Destroy (gameObject, aliveTime);
	}
	
	void Update () {
	
	}
}
