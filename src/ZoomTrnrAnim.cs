/*
 * Runs a five-second cut scene once TrnrActvr is active. It shows Move_Falser and ZoomTrnt and
 * hides the pause button and the walk and run sounds, then restores them and deactivates itself.
 */
using UnityEngine;
using System.Collections;

public class ZoomTrnrAnim : MonoBehaviour {
	
	public GameObject Move_Falser;
	public GameObject P_BtnFlsr;
	public GameObject ZoomTrnt;
	public GameObject WalkSnd;
	public GameObject RunSnd;
	public GameObject TrnrActvr;
	private GameManager _GameManager;
	
	private void Start() {
		_GameManager = FindObjectOfType<GameManager>();
	}
	
	// cut scene
	public IEnumerator CutScene(){
		Move_Falser.SetActive(true);
		P_BtnFlsr.SetActive(false);
		ZoomTrnt.SetActive(true);
		WalkSnd.SetActive (false);
		RunSnd.SetActive (false);
		yield return new WaitForSeconds(5);
		P_BtnFlsr.SetActive(true);
		WalkSnd.SetActive (true);
		RunSnd.SetActive (true);
		ZoomTrnt.SetActive(false);
		Move_Falser.SetActive(false);
		// Deactivating this object ends its Update, so no more coroutines start. The ones started
		// on the frames before it, still waiting, are stopped as well.
		gameObject.SetActive(false);
	}
	private void Update() {
		if (TrnrActvr.activeInHierarchy){
			StartCoroutine("CutScene");
		}
	}
}
