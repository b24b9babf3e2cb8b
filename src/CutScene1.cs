/*
 * When an object tagged Player enters this 2D trigger, fades and runs the camera cut-scene, shows
 * the dialog container, reveals AllText entries one by one through SHOWTXT, then shows
 * Btn_NextTxt. Once SHOWTXT passes the last entry it starts EndCutScene, which restores the camera
 * and player animations, sets the GameManager state back to InGame, and hides the dialogs and this
 * object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CutScene1 : MonoBehaviour
{
	public Animator _CameraAnim;
	public Animator _PlayerAnim;
	public Animator _BlackerAnim;
	public Animator _RawBlackerAnim;
	private GameManager _GameManager;
	public GameObject CutSceneDialogsGm;
	public GameObject Btn_NextTxt;
	int Number;
	public GameObject[] AllText;
	// Use this for initialization
	void Start () {
		_GameManager = FindObjectOfType(typeof(GameManager)) as GameManager;
	}
	
	public IEnumerator CutScene () {
		_GameManager.GetState(GameState.InCutScene);
		_BlackerAnim.Play ("Off");
		_RawBlackerAnim.Play ("Off");
		yield return new WaitForSeconds (2);
		_CameraAnim.Play ("CutScene1"); 
		yield return new WaitForSeconds (2);
		_BlackerAnim.Play ("On");
		_RawBlackerAnim.Play ("On");
		yield return new WaitForSeconds (2);
		CutSceneDialogsGm.SetActive(true);
		SHOWTXT ();
		yield return new WaitForSeconds (0f);
		_PlayerAnim.Play ("BEAR SCARING1");
		yield return new WaitForSeconds (2f);
		SHOWTXT ();
		yield return new WaitForSeconds (2);
		SHOWTXT ();
		Btn_NextTxt.SetActive (true);

	}
	public IEnumerator EndCutScene () {
		_RawBlackerAnim.Play ("Off");
		_BlackerAnim.Play ("Off");
		yield return new WaitForSeconds (2);
		_CameraAnim.Play ("Null");
		_PlayerAnim.Play ("Idle");
		_GameManager.GetState(GameState.InGame);
		CutSceneDialogsGm.SetActive(false);
		// Turned off here; the coroutine stops at its next yield, so the lines below still run.
		gameObject.SetActive(false);
		_RawBlackerAnim.Play ("On");
		_BlackerAnim.Play ("On");
	}
	public void SHOWTXT(){
		// Number persists between calls. With three entries, calls one to three show entries 0, 1
		// and 2, and the fourth starts EndCutScene. With two entries, the third call inside
		// CutScene ends it before Btn_NextTxt appears.
		if (Number < AllText.Length) {
			if (Number != 0) {
				AllText[Number -1].SetActive(false);}
			AllText[Number].SetActive (true);
			Number++;
		}
		else {
			StartCoroutine ("EndCutScene");
		}}
			
	
	
	void OnTriggerEnter2D(Collider2D other) {
		if (other.tag == "Player") {
			StartCoroutine ("CutScene");			
		}		
	}	
}
