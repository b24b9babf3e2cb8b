/*
 * Hides PrntObj a tenth of a second after ThisObj becomes active in the hierarchy. Update starts a
 * new delayed coroutine on every frame that condition holds.
 */
using UnityEngine;
using System.Collections;

public class PrntLateFalser : MonoBehaviour {
	public GameObject ThisObj;
	public GameObject PrntObj;
	private GameManager _GameManager;
	private void Start (){
		_GameManager = FindObjectOfType<GameManager>();
	}
	// desipire Parent
	public IEnumerator CutScene (){
		yield return new WaitForSeconds (0.1f);
		PrntObj.SetActive (false);
	}
	private void Update() {
		if (ThisObj.activeInHierarchy){
			StartCoroutine("CutScene");
		}
	}
}
