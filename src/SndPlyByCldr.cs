/*
 * When a Player-tagged collider enters the trigger, plays Sound_AC once through Sound_AS, then
 * deactivates this object after a minimal wait.
 */
using UnityEngine;
using System.Collections;

public class SndPlyByCldr : MonoBehaviour {
	public AudioSource Sound_AS;
	public AudioClip Sound_AC;
	private GameManager _GameManager;
	private void Start (){
		_GameManager = FindObjectOfType<GameManager>();
	}
	
	// cut scene
	public IEnumerator CutScene(){
		Sound_AS.PlayOneShot(Sound_AC);
		// The yield pushes deactivation to a later frame. Deactivating the object also stops its
		// coroutines.
		yield return new WaitForSeconds(0.0001f);
		this.gameObject.SetActive(false);
	}
	private void OnTriggerEnter2D(Collider2D other) {
		if (other.tag == "Player"){
			StartCoroutine("CutScene");
		}
	}
}
