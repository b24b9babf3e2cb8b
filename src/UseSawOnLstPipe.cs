/*
 * If GetKey marks key Number as enabled, shows PipeItem3, hides SawItem and turns off that key's
 * inventory entry.
 */
using UnityEngine;

public class UseSawOnLstPipe : MonoBehaviour {
	public int Number;
	private GetKey _GetKey;
	public GameObject PipeItem3;
	public GameObject SawItem;
	
	private void Start () {
		_GetKey = FindObjectOfType<GetKey>();
	}
	public void Use () {
		if (_GetKey.KeyEnabled[Number]){
			PipeItem3.SetActive(true);
			SawItem.SetActive(false);
			_GetKey.key[Number].SetActive(false);
		}
	}
}
