/*
 * Pauses and resumes the game through two button handlers that set Time.timeScale to 0 or 1. On
 * each frame that P_MenuBTN is active, a coroutine starts that hides P_MenuBTNactvr, waits
 * briefly, then hides P_MenuBTN and shows P_MenuBTNactvr again.
 */
using UnityEngine;
using System.Collections;

public class P_MenuBtnFalser : MonoBehaviour {
	public GameObject P_MenuBTN;
	public GameObject P_MenuBTNactvr;
	private GameManager _GameManager;
	public void P_MenuBTNn () {
		Time.timeScale = 0;
    }
	public void P_MenuBTNBack () {
		Time.timeScale = 1;
    }
	private void Start (){
		_GameManager = FindObjectOfType<GameManager>();
	}
	public IEnumerator DesipireP_MenuBtn (){
		P_MenuBTNactvr.SetActive(false);
		// The wait counts scaled time, so after P_MenuBTNn sets timeScale to 0 the coroutine stays
		// suspended here and P_MenuBTN remains active.
		yield return new WaitForSeconds(0.001f);
		P_MenuBTN.SetActive(false);
		P_MenuBTNactvr.SetActive(true);
	}
	private void Update() {
		if (P_MenuBTN.activeSelf){
			StartCoroutine("DesipireP_MenuBtn");
		}
	}
}
