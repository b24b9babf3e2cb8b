/*
 * Shows the level-name animation and holds GameManager in InCutScene for 6.5 seconds, then returns
 * it to InGame and destroys ThisObjPrnt.
 */
using UnityEngine;
using System.Collections;

public class ShowLvlNameAnim : MonoBehaviour {
	public GameObject LvlNameAnim;
	public GameObject ThisObjPrnt;
	private GameManager _GameManager;
	private void Start () {
		_GameManager = FindObjectOfType<GameManager>();
	}
	
	// cut scene
	public IEnumerator CutScene(){
		_GameManager.GetState(GameState.InCutScene);
		yield return new WaitForSeconds(6.5f);
		_GameManager.GetState(GameState.InGame);
		Destroy(ThisObjPrnt);
	}
	private void Update() {
		LvlNameAnim.SetActive (true);
		// A coroutine starts on every frame this component updates, so the state switches overlap
		// until the first coroutine to finish destroys ThisObjPrnt.
		StartCoroutine("CutScene");
	}
}
