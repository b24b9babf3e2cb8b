/*
 * Use shows AllowUseBtn and hides key[Number] on the GetKey found in Start, but only while
 * KeyEnabled[Number] is true.
 */
using UnityEngine;

public class UseItemGassoline : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject AllowUseBtn;

    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }
    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			AllowUseBtn.SetActive(true);
			_GetKey.key[Number].SetActive(false);
		}
	}

}
