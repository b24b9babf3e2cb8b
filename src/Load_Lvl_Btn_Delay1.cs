/*
 * Calling Laod_Lvl_Delay_Btn waits Delay seconds, 3 by default, in scaled game time, then loads
 * NameLevel; each call starts its own wait.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;//SIMPLE USAGE

public class Load_Lvl_Btn_Delay1 : MonoBehaviour {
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
