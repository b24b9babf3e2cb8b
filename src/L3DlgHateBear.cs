/*
 * Shows DlgBar for four seconds when an object tagged Player enters this 2D trigger, then hides it
 * and deactivates this object so the trigger stops responding.
 */
using UnityEngine;
using System.Collections;

public class L3DlgHateBear : MonoBehaviour {

	public GameObject DlgBar;
	private GameManager _GameManager;
	void Start () {
		_GameManager = FindObjectOfType (typeof(GameManager)) as GameManager;
	}
	public IEnumerator CutScene () {
		DlgBar.SetActive (true);
		yield return new WaitForSeconds (4);
		DlgBar.SetActive (false);
		gameObject.SetActive (false);
	}
	void OnTriggerEnter2D(Collider2D other) {
		if (other.tag == "Player") {
			StartCoroutine ("CutScene");
		}
	}
}
