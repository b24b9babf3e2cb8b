/*
 * If GetKey marks key Number as enabled, activates CuttingPrche, hides this object and turns off
 * that key's inventory entry.
 */
using UnityEngine;

public class UseItem1 : MonoBehaviour {
	public int Number;
	private GetKey _GetKey;
	public GameObject CuttingPrche;
	
	private void Start () {
		_GetKey = FindObjectOfType<GetKey>();
	}
	
	public void Use () {
		if (_GetKey.KeyEnabled[Number]){
			CuttingPrche.SetActive(true);
			this.gameObject.SetActive(false);
			_GetKey.key[Number].SetActive (false);
		}
	}
}
