/*
 * Plays AnimationName on _Animation when a Player-tagged collider enters the trigger and
 * AnimationName1 on _Animation1 when it leaves.
 */
using UnityEngine;

public class WallCamera : MonoBehaviour {
	public Animator _Animation;
	public string AnimationName;
	
	public Animator _Animation1;
	public string AnimationName1;
	private void Start () {
		
	}
	
	private void OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "Player"){
			_Animation.Play(AnimationName);
		}
	}
	
	private void OnTriggerExit2D(Collider2D other) {
		if (other.gameObject.tag == "Player"){
			_Animation1.Play(AnimationName1);
		}
	}
}
