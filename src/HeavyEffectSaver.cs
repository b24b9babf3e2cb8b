using UnityEngine;
using UnityEngine.UI;//SIMPLE USAGE

/// <summary>
/// Saves and restores the heavy effect toggle under the key txtheavyeffectstatus, where 1 means on.
/// </summary>
public class HeavyEffectSaver : MonoBehaviour {

	public Toggle HeavyEffectToggle ;
	public Text TxtHeavyEffectSwtch;
	// Use this for initialization
	void Start ()
	{
		//This check if we ever saved heavy effect activation
		if (PlayerPrefs.HasKey("txtheavyeffectstatus"))
		{
			//Then we will check if that is 1 meaning that is on
			if(PlayerPrefs.GetInt("txtheavyeffectstatus") == 1)
			{
				// It is 1 and on so we will turn toggle on!
				HeavyEffectToggle.isOn = true;
			}
			//else we wiill turn it off
			else
			{
				//We wiil turn off our toggle 
				HeavyEffectToggle.isOn = false;
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		//if the toggle is on
		if(HeavyEffectToggle.isOn)
		{
			// Label and saved value are rewritten every frame while the toggle is on.
			TxtHeavyEffectSwtch.text = "TxtHeavyEffectSwtchIsOn";
			//we know what to do we will save it as 1 meaning is on when we come back again!
			PlayerPrefs.SetInt ("txtheavyeffectstatus",1);
		}
		//else when is off
		else
		{
			// Off is saved as 0, and Start reads anything but 1 as off.
			TxtHeavyEffectSwtch.text = "TxtHeavyEffectSwtchIsOff";
			//we know what to save it it as 0 meaning is off when game start!
			PlayerPrefs.SetInt("txtheavyeffectstatus", 0);
		}
		
	}
}
