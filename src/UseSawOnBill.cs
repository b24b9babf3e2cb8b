/*
 * If GetKey marks key Number as enabled, reveals Pipe2 and hides SawItemSlcd and BillUnCutted; key
 * Number's inventory entry stays active.
 */
using UnityEngine;

public class UseSawOnBill : MonoBehaviour {
	public int Number;
	private GetKey _GetKey;
	public GameObject Pipe2;
	public GameObject SawItemSlcd;
	public GameObject BillUnCutted;
	
	private void Start () {
		_GetKey = FindObjectOfType<GetKey>();
	}
	public void Use () {
		if (_GetKey.KeyEnabled[Number]){
			Pipe2.SetActive(true);
			SawItemSlcd.SetActive(false);
			BillUnCutted.SetActive(false);
		}
	}
}
