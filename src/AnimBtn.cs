/*
 * Play starts the animator state named AnimationName on _Animator whenever it is called.
 */
using UnityEngine;

public class AnimBtn : MonoBehaviour {
public Animator _Animator;
	public string AnimationName;
	
	public void Play () {
		_Animator.Play (AnimationName);
	}
}
