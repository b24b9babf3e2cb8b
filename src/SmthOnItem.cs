using UnityEngine;

public class SmthOnItem : MonoBehaviour {
	public GameObject ItemOnedN1;
	public GameObject ItemOnedN2;
	public Animator _InvntryItemAnim;
	public string ItemSmthOn;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Plays the combine animation every frame while both items are active.
		if (ItemOnedN1.activeSelf && ItemOnedN2.activeSelf) {
			_InvntryItemAnim.Play (ItemSmthOn);
		}
	}
}
