/*
 * Tab jumps Time.timeScale to 10 from 1 or 0. Q drops it from 10 or 1 to 0, and raises it from 0
 * back to 1. FastSpeedXXX tracks the current value so each key knows which step applies.
 */
using UnityEngine;

public class Fast_by_Tab_Btn : MonoBehaviour {

	public float FastSpeedXXX = 1;   
	
	void Start ()
	
	{
	
	}
	
	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Tab) && FastSpeedXXX == 1 || Input.GetKeyDown (KeyCode.Tab) && FastSpeedXXX == 0) {
			Time.timeScale = 10;
			FastSpeedXXX = 10;
		} else if (Input.GetKeyDown (KeyCode.Q) && FastSpeedXXX == 10 || Input.GetKeyDown (KeyCode.Q) && FastSpeedXXX == 1) {
			Time.timeScale = 0;
			FastSpeedXXX = 0;
		}else if (Input.GetKeyDown (KeyCode.Q) && FastSpeedXXX == 0) {
			Time.timeScale = 1;
			FastSpeedXXX = 1;
		}	
	}
}
