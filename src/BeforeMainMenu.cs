/*
 * Delays a scene change: loadNextScene starts a coroutine that waits ten seconds and then loads
 * the scene named "MainMenu" through Application.LoadLevel.
 */
using UnityEngine;
using System.Collections;

public class BeforeMainMenu : MonoBehaviour {
	public string NameLevel;
	public GameObject AllowLoadLvlBtn;
    public GameObject AllowLoadLvlBt2;
	public Animator _Animation1St;
	public string AnimationName1St;
	public Animator _Animation2Nd;
	public string AnimationName2Nd;
	// Use this for initialization
	private void Start () {
		
	}
	public void loadNextScene () {
		StartCoroutine(LoadingLevel());
	}
	
	IEnumerator LoadingLevel () {
		// WaitForSeconds counts scaled time, so while Time.timeScale is 0 the load is held back.
		yield return new WaitForSeconds(10);
		Application.LoadLevel("MainMenu");
	}
}
