using UnityEngine;
using UnityEngine.UI;//SIMPLE USAGE

/// <summary>
/// Keeps the dialog numbers toggle in step with the saved key dlgnmbrsstatus, where 1 means on and
/// 0 means off.
/// </summary>
public class DlgNmbrsSaver : MonoBehaviour {

	/// <summary>
	/// Toggle whose state is written back to the saved key every frame.
	/// </summary>
	public Toggle DlgNmbrsToggle ;
	/// <summary>
	/// Label that shows the key text for the on or off state.
	/// </summary>
	public Text TxtDlgNmbrsSwtch;
	// Use this for initialization
	void Start ()
	{
		//This check if we ever saved dialog numbers activation
		if (PlayerPrefs.HasKey("dlgnmbrsstatus"))
		{
			//Then we will check if that is 1 meaning that is on
			if(PlayerPrefs.GetInt("dlgnmbrsstatus") == 1)
			{
				// It is 1 and on so we will turn toggle on!
				DlgNmbrsToggle.isOn = true;
			}
			//else we wiill turn it off
			else
			{
				//We wiil turn off our toggle 
				DlgNmbrsToggle.isOn = false;
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		//if the toggle is on
		if(DlgNmbrsToggle.isOn)
		{
			// Rewritten each frame along with the saved value, so the saved key always follows the
			// toggle.
			TxtDlgNmbrsSwtch.text = "TxtDlgNmbrsIsOn";
			//we know what to do we will save it as 1 meaning is on when we come back again!
			PlayerPrefs.SetInt ("dlgnmbrsstatus",1);
		}
		//else when is off
		else
		{
			// Any value other than 1 read back in Start also counts as off.
			TxtDlgNmbrsSwtch.text = "TxtDlgNmbrsIsOff";
			//we know what to save it it as 0 meaning is off when game start!
			PlayerPrefs.SetInt("dlgnmbrsstatus", 0);
		}
		
	}
}
