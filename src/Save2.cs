/*
 * Restores the second checkpoint when "Save" is above 1: Player is placed at x = Xpos, and the
 * EnableObjects and DisableObjects lists are switched.
 */
using UnityEngine;

public class Save2 : MonoBehaviour {
	public GameObject Player;
	public float Xpos;
	public GameObject[] EnableObjects;
	public GameObject[] DisableObjects;
	
	private void Awake () {
		// A value of 1, or no saved value, leaves these objects untouched.
		if (PlayerPrefs.GetInt("Save") > 1){
			Player.transform.position = new Vector3(Xpos, Player.transform.position.y, Player.transform.position.z);
			for (int z = 0; z < EnableObjects.Length; z++){
				EnableObjects[z].SetActive(true);
			}
			for (int a = 0; a < DisableObjects.Length; a++){
				DisableObjects[a].SetActive(false);
			}
		}
	}
}
