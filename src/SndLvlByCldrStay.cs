/*
 * Plays AnimationName on the assigned Animator when a Player-tagged collider enters this 2D
 * trigger.
 */
using UnityEngine;

public class SndLvlByCldrStay : MonoBehaviour {
	
	public Animator _Animation;
	public string AnimationName;
	
	private void Start () {
		
	}
	private void OnTriggerEnter2D(Collider2D other) {
		if (other.tag == "Player"){
			_Animation.Play(AnimationName);
		}
	}
}
