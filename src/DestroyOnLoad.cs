using UnityEngine;

public class DestroyOnLoad : MonoBehaviour {
public GameObject DestroyTarget;
	public GameObject Actvr;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame, so the target is removed on the first frame this component is enabled.
		Destroy (DestroyTarget.gameObject);
	}
}
