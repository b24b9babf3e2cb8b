/*
 * Use, gated on GetKey.KeyEnabled at Number, hides UseKoodThird, replaces MoverNoAnim with
 * MoverForAnim and hides the GetKey key object at Number, activating no further use object.
 */
using UnityEngine;

public class UseBlcheThird : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject MoverForAnim;
	public GameObject MoverNoAnim;
	public GameObject UseKoodThird;
	

	// Use this for initialization
	void Start () {
	  _GetKey = FindObjectOfType<GetKey>();
	}

	public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			UseKoodThird.SetActive(false);
			MoverNoAnim.SetActive(false);
			MoverForAnim.SetActive(true);
			_GetKey.key[Number].SetActive(false);
		}
	}
}
