using UnityEngine;
using UnityEngine.UI;//SIMPLE USAGE

/// <summary>
/// Keeps the load button shown or hidden between sessions through the key Load_Btn_Actvrrrrr.
/// </summary>
public class Load_Btn_Actvr : MonoBehaviour {
/// <summary>
/// Its activeSelf state is saved every frame, so anything that shows or hides it is remembered.
/// </summary>
public GameObject Load_Btn_Actvrrr;
	public Text Load_Btn_Is_Actvd;

	// Use this for initialization
	void Start ()
	{
		//This check if we ever saved load button activation
		if (PlayerPrefs.HasKey("Load_Btn_Actvrrrrr"))
		{
			//Then we will check if that is 1 meaning that is on
			if(PlayerPrefs.GetInt("Load_Btn_Actvrrrrr") == 1)
			{
				// It is 1 and on so we will turn the button on!
				Load_Btn_Actvrrr.SetActive (true);
			}
			//else we wiill turn it off
			else
			{
				//We wiil turn off our button 
				Load_Btn_Actvrrr.SetActive (false);
			}
		}
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		//if the button is active
		if(Load_Btn_Actvrrr.activeSelf)
		{
			// Label is set from the button's active state each frame.
			Load_Btn_Is_Actvd.text = "ExFogIsOn";
			//we know what to do we will save it as 1 meaning is on when we come back again!
			PlayerPrefs.SetInt ("Load_Btn_Actvrrrrr",1);
		}
		//else when is off
		else
		{
			// A hidden button is saved as 0 and stays hidden on the next start.
			Load_Btn_Is_Actvd.text = "ExFogIsOff";
			//we know what to save it it as 0 meaning is off when game start!
			PlayerPrefs.SetInt("Load_Btn_Actvrrrrr", 0);
		}
		
	}
}
