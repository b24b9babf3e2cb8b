/*
 * Use shows AllowUseAchar and hides the GetKey key object at Number, but only while KeyEnabled at
 * that index is true.
 */
using UnityEngine;

public class UseItemBolt : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject AllowUseAchar;

    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }

   public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			AllowUseAchar.SetActive(true);
			_GetKey.key[Number].SetActive(false);
		}
	}

}
