/*
 * Lets other code or UI events start AnimationName on the assigned Animator by calling Play.
 */
using UnityEngine;

public class WDSTPRTT : MonoBehaviour {
	public Animator _Animator;
	public string AnimationName;
	
	public void Play () {
		_Animator.Play(AnimationName);
	}
}
