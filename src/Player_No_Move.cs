/*
 * While If_Oned_Do_Code is active, freezes the player found by tag at Start and plays IDLE. Each
 * started coroutine waits twice _DelayFor_DontMove_End, then, if If_Offed_End_Code is off,
 * restores speeds 3 and 4.5 and destroys this object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;//SIMPLE USAGE

public class Player_No_Move : MonoBehaviour {

	public Animator _PlayerAnim;
	private player _player;
	public float _DelayFor_DontMove_End;
	public GameObject If_Oned_Do_Code;
	public GameObject If_Offed_End_Code;

	// Use this for initialization
	void Start () {
	_player = GameObject.FindWithTag("Player").GetComponent<player>();
	}
	
	public IEnumerator _player_DontMove (){
		yield return new WaitForSeconds (_DelayFor_DontMove_End);


		_PlayerAnim.Play("IDLE");
		yield return new WaitForSeconds (_DelayFor_DontMove_End);
		if (If_Offed_End_Code.activeSelf == false) {
		_player.DontMove = false;
		_player.Speed = 3;
		_player.RUNINGSpeed = 4.5f;
		_PlayerAnim.Play("IDLE");
		Destroy (gameObject);

		}}
	void Update () {
	if (If_Oned_Do_Code.activeInHierarchy) {
				_player.DontMove = true;
				_player.Speed = 0;
				_player.RUNINGSpeed = 0;
				_PlayerAnim.Play ("IDLE");
				// One coroutine starts per active frame; with a delay of 1.5, the first can
				// restore movement after 3 seconds.
				StartCoroutine ("_player_DontMove");
			}
		}
	}
