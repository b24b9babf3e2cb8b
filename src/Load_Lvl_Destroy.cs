using UnityEngine;

/// <summary>
/// Loads NameLevel if Actvr is active on the first Update, then destroys itself, so the check runs
/// only once.
/// </summary>
public class Load_Lvl_Destroy : MonoBehaviour {
	public GameObject Actvr;
	public string NameLevel;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if (Actvr.activeInHierarchy) {
			Application.LoadLevel (NameLevel);
		}
		// Runs whether or not the level was loaded.
		Destroy (gameObject);
	}
}
