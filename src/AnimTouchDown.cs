using UnityEngine;
using System.Collections;

/// <summary>
/// Plays the touch down animation while both items are active, then idle after 2.7 seconds and a
/// return to play.
/// </summary>
public class AnimTouchDown : MonoBehaviour {
	public GameObject ItemOnedN1;
	public GameObject ItemOnedN2;
	public Animator _playerAnim;
	public string TouchDown;
	public Animator _playerAnimm;
	public string Idle;
	private GameManager _GameManager;
	// Use this for initialization
	void Start () {
		_GameManager = FindObjectOfType(typeof(GameManager)) as GameManager;
	}
	
	public IEnumerator CutScene (){
		enabled = false;
		_GameManager.GetState(GameState.InCutScene);
		_playerAnim.Play (TouchDown);
		yield return new WaitForSeconds (2.7f);
		_playerAnimm.Play (Idle);
		_GameManager.GetState(GameState.InGame);
	}
	// Update is called once per frame
	void Update () {
		// Starts the cut-scene once, the first frame both items are active.
		if (ItemOnedN1.activeInHierarchy && ItemOnedN2.activeInHierarchy) {
			StartCoroutine ("CutScene");
		}
	}
}
