/*
 * Activates inventory entry Number in GetKey's key list. It stores Number as the "Save" checkpoint
 * when HaveSave is set, then hides this object.
 */
using UnityEngine;

public class SendKey : MonoBehaviour {
	public int Number;
	private GetKey _GetKey;
	public bool HaveSave;
	
	private void Start () {
		_GetKey = FindObjectOfType<GetKey>();
	}
	public void Get () {
		_GetKey.key[Number].SetActive(true);
		if (HaveSave){
			PlayerPrefs.SetInt("Save",Number);
		}
		gameObject.SetActive(false);
	}
}
