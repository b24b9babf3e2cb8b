/*
 * When the GetKey flag at index Number is set, Use shows AllowTakeGassoline and hides the GetKey
 * key object at that index; otherwise it does nothing.
 */
using UnityEngine;

public class UseItemAchar : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject AllowTakeGassoline;

    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }
    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			AllowTakeGassoline.SetActive(true);
			_GetKey.key[Number].SetActive(false);
		}
	}

}
