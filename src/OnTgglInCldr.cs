/*
 * Shows TgglRedLght while a Player-tagged collider is inside this 2D trigger and hides it again
 * when that collider leaves.
 */
using UnityEngine;

public class OnTgglInCldr : MonoBehaviour {
	public GameObject TgglRedLght;
	
	private void OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "Player"){
			TgglRedLght.SetActive(true);
		}
	}
	private void OnTriggerExit2D(Collider2D other) {
		if (other.gameObject.tag == "Player"){
			TgglRedLght.SetActive(false);
		}
	}
}
