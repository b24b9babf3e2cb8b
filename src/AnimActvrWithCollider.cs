/*
 * Plays the state AnimationName on _Animation each time an object tagged Player enters this 2D
 * trigger.
 */
using UnityEngine;

public class AnimActvrWithCollider : MonoBehaviour {
public Animator _Animation;
	public string AnimationName;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "Player") {
			_Animation.Play (AnimationName);				
		}
	}
}
