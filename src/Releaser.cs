/*
 * At start, hides WallL if a Torch reference is assigned. When a Player-tagged collider enters the
 * trigger, it hides WallR and activates BearAtack.
 */
using UnityEngine;

public class Releaser : MonoBehaviour {
	public GameObject Torch;
	public GameObject WallL;
	public GameObject WallR;
	public GameObject BearAtack;
	
	private void Start () {
		if (Torch){
			WallL.SetActive(false);
		}
	}
	private void OnTriggerEnter2D(Collider2D other) {
		if (other.tag == "Player"){
			WallR.SetActive(false);
			BearAtack.SetActive(true);
		}
	}
	
}
