/*
 * On every frame that ItemOned still refers to a live object, turns BeOn on and BeOff off and asks
 * _KebritLeft to play KbrtLft.
 */
using UnityEngine;

public class OnandOff : MonoBehaviour {
	public GameObject ItemOned;
	public GameObject BeOn;
	public GameObject BeOff;
	public GameObject KebritItem;
	public Animator _KebritLeft;
	public GameObject KebritLeft;

	private void Start () {
		
	}
	
	// Update is called once per frame
	private void Update () {
		// This checks only that the reference is assigned and not destroyed, not whether ItemOned
		// is active.
		if (ItemOned){
			BeOn.SetActive(true);
			BeOff.SetActive(false);
			_KebritLeft.Play("KbrtLft");
		}
	}
}
