/*
 * Holds one object's dialog lines. Each SND call writes the next line into GetDialog's text box,
 * cycling back to the first, then restarts GetDialog's ShowDialog coroutine.
 */
using UnityEngine;

public class SendDialog : MonoBehaviour {
	
	private int Number;
	public string[] MyDialogs;
	private GetDialog _GetDialog;

	private void Start () {
		_GetDialog = FindObjectOfType<GetDialog>();
	}
	
	public void SND(){
		if (Number < MyDialogs.Length){
			_GetDialog.TxtBox.text = MyDialogs[Number];
			Number++;
			if (Number >= MyDialogs.Length){
				Number = 0;
			}
		}
		_GetDialog.StopCoroutine("ShowDialog");
		_GetDialog.StartCoroutine("ShowDialog");
	}
}
