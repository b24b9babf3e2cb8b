/*
 * A Player entering this 2D trigger stores the current scene index. While Saverrr is active, that
 * index is loaded, or 0 if none was ever saved.
 */
using UnityEngine;

public class Saver : MonoBehaviour {
public GameObject Saverrr;
	
	// Update is called once per frame
	void Update () {
	if (Saverrr.activeInHierarchy) {
			Application.LoadLevel(PlayerPrefs.GetInt ("currentscenesave"));
		}
	}

	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "Player") {
			PlayerPrefs.SetInt ("currentscenesave",Application.loadedLevel);
		}
	}
}
