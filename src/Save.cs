/*
 * Restores checkpoint progress from the PlayerPrefs integer "Save". Any value above 0 moves Player
 * to x = Xpos and switches the listed objects on and off; a value above 1 also shows Key_2.
 */
using UnityEngine;

public class Save : MonoBehaviour {
	public GameObject Player;
	public float Xpos;
	public GameObject[] EnableObjects;
	public GameObject[] DisableObjects;
	public GameObject Key_2;
	// Use this for initialization
	private void Awake () {
		// This runs in Awake, so the layout is in place before any Start. A missing key reads as 0
		// and leaves the scene as built.
		if (PlayerPrefs.GetInt("Save") > 0){
			Player.transform.position = new Vector3(Xpos, Player.transform.position.y, Player.transform.position.z);
			for (int z = 0; z < EnableObjects.Length; z++){
				EnableObjects[z].SetActive(true);
			}
			for (int a = 0; a < DisableObjects.Length; a++){
				DisableObjects[a].SetActive(false);
			}
			if (PlayerPrefs.GetInt("Save") > 1){
				Key_2.SetActive(true);
			}
		}
	}
}
