using UnityEngine;

public class SlowBlood : MonoBehaviour {
	public GameObject N1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Slows time to 0.035 while N1 is active and sets it back to 1 otherwise, overriding every
	// other timeScale change each frame.
	if (N1.activeSelf) {
			Time.timeScale = 0.035f;
		} else {
			Time.timeScale = 1;
		}
	}
}
