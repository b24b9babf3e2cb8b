/*
 * When an object tagged ForFall enters this 2D trigger, runs a cut-scene that puts the GameManager
 * into its InCutScene state. It swaps the second inventory, camera and player for their third
 * versions, hides BearOnRun, plays four animator states and loads NameLevel eight seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Anim3Cldr : MonoBehaviour
{
	public string NameLevel;
	public GameObject PlayerN2, PlayerN3, CameraN3, CameraN2, BearOnRun,Inventory2, Inventory3;
	public Animator _Animation1St;
	public string AnimationName1St;
	public Animator _Animation2Nd;
	public string AnimationName2Nd;
	public Animator _Animation3Rd;
	public string AnimationName3Rd;
	public Animator _Animation4Th;
	public string AnimationName4Th;
	private GameManager _GameManager;
	// Use this for initialization
	void Start () {
		_GameManager = FindObjectOfType(typeof(GameManager)) as GameManager;
	}

	public IEnumerator CutScene (){
		_GameManager.GetState(GameState.InCutScene);
		Inventory2.SetActive (false);
		Inventory3.SetActive (true);
		// Each object is deactivated before Destroy because Destroy takes effect only at the end
		// of the frame, so the swap shows at once.
		Destroy (Inventory2);
		CameraN3.SetActive (true);
		CameraN2.SetActive (false);
		Destroy (CameraN2);
		PlayerN2.SetActive (false);
		PlayerN3.SetActive (true);
		Destroy (PlayerN2);
		BearOnRun.SetActive (false);
		_Animation1St.Play (AnimationName1St);
		_Animation2Nd.Play (AnimationName2Nd);
		_Animation3Rd.Play (AnimationName3Rd);
		_Animation4Th.Play (AnimationName4Th);
		// WaitForSeconds counts scaled time, so a changed Time.timeScale stretches or shortens
		// this wait.
		yield return new WaitForSeconds (8);
		SceneManager.LoadScene (NameLevel);
	}
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "ForFall") {
			StartCoroutine ("CutScene");
		}
	}
}
