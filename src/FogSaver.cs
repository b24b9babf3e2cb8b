using UnityEngine;
using UnityEngine.UI;//SIMPLE USAGE

/// <summary>
/// Saves and restores the fog toggle under the key exfogstatus, where 1 means on and 0 means off.
/// </summary>
public class FogSaver : MonoBehaviour {

	public Toggle ExFogToggle ;
	public Text TxtFogSwtch;
	// Use this for initialization
	void Start ()
	{
		//This check if we ever saved fog activation
		if (PlayerPrefs.HasKey("exfogstatus"))
		{
			//Then we will check if that is 1 meaning that is on
			if(PlayerPrefs.GetInt("exfogstatus") == 1)
			{
				// It is 1 and on so we will turn toggle on!
				ExFogToggle.isOn = true;
			}
			//else we wiill turn it off
			else
			{
				//We wiil turn off our toggle 
				ExFogToggle.isOn = false;
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		//if the toggle is on
		if(ExFogToggle.isOn)
		{
			// Label and saved key are written every frame, so the stored value follows the toggle
			// right away.
			TxtFogSwtch.text = "ExFogIsOn";
			//we know what to do we will save it as 1 meaning is on when we come back again!
			PlayerPrefs.SetInt ("exfogstatus",1);
		}
		//else when is off
		else
		{
			// Any saved value other than 1 is loaded as off.
			TxtFogSwtch.text = "ExFogIsOff";
			//we know what to save it it as 0 meaning is off when game start!
			PlayerPrefs.SetInt("exfogstatus", 0);
		}
		
	}
}
