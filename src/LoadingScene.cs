/*
 * Delays a scene change: loadNextScene starts a coroutine that waits five seconds and then loads
 * the scene named "L Accident" through Application.LoadLevel.
 */
using UnityEngine;
using System.Collections;

public class LoadingScene : MonoBehaviour {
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
		// The wait counts scaled time, so a timeScale of 0 holds the load back.
		yield return new WaitForSeconds(5);
		Application.LoadLevel("L Accident");
	}
}
