/*
 * Laod_Lvl_Delay_Btn loads the scene NameLevel after Delay seconds counted in scaled time, so a
 * Time.timeScale of 0 holds the load back.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;//SIMPLE USAGE

public class Load_Lvl_Btn_Delay : MonoBehaviour {
public string NameLevel;
public float Delay = 3;
	// Use this for initialization
	void Start () {
	
	}
	public IEnumerator Delayyy () {
		yield return new WaitForSeconds (Delay);
		Application.LoadLevel (NameLevel);
	}
	public void Laod_Lvl_Delay_Btn () {
		StartCoroutine ("Delayyy");
	}
}
