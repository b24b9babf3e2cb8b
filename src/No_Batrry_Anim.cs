/*
 * Phn_No_Btry_Anim plays the sound and the NoBattry animation, gated by the active object named
 * Allow_Do_Code_Phn_No_Btry.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class No_Batrry_Anim : MonoBehaviour {
	public AudioClip ItemOnned_AC;
	public AudioSource ItemOnned_AS;
	public Animator Phone_Btry_Anim;
	public GameObject Allow_Do_Code_Phn_No_Btry;
	public float Delay_False2 = 3f;
	// Use this for initialization
	void Start () {
		ItemOnned_AS.clip = ItemOnned_AC;
	}

	public IEnumerator Show_and_False () {
		GameObject.Find ("Allow_Do_Code_Phn_No_Btry").SetActive(false);
		ItemOnned_AS.Play ();
		Phone_Btry_Anim.Play ("NoBattry");
		yield return new WaitForSeconds (Delay_False2);
		Allow_Do_Code_Phn_No_Btry.SetActive(true);
	}		
	public void Phn_No_Btry_Anim () {
		// GameObject.Find returns only active objects, and Show_and_False hides this one. Repeat
		// calls do nothing until the field reference is reactivated after Delay_False2.
		if(GameObject.Find ("Allow_Do_Code_Phn_No_Btry")){
			StartCoroutine ("Show_and_False");
		}	
	}
}
