/*
 * Btn_Text_No_Save shows Text_Not_Exist_Save_For_Load, plays NotExistSave after Delay_False
 * seconds and hides the text Delay_False2 seconds later. With values of 1 and 2 the text stays up
 * 3 seconds.
 */
using UnityEngine;
using System.Collections;

public class No_Save_Text_Instantiate : MonoBehaviour {
	public GameObject Text_Not_Exist_Save_For_Load;
	public float Delay_False2;
	public float Delay_False;
	public Animator _Not_exist_save;
	// Use this for initialization
	void Start () {
	
	}
	
	public IEnumerator Show_and_False () {
		Text_Not_Exist_Save_For_Load.SetActive (true);
		yield return new WaitForSeconds (Delay_False);
		_Not_exist_save.Play ("NotExistSave");
		yield return new WaitForSeconds (Delay_False2);
		Text_Not_Exist_Save_For_Load.SetActive (false);
	}
	public void Btn_Text_No_Save () {
		// Ignoring calls while the text is shown keeps runs from overlapping.
		if (Text_Not_Exist_Save_For_Load.activeSelf == false) {
			StartCoroutine ("Show_and_False");
		}
	}
}
