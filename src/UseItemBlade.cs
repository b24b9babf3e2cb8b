/*
 * Use, if GetKey.KeyEnabled[Number] is true, shows AllowUseBolt and Blade and hides key[Number]; a
 * Number outside either collection throws.
 */
using UnityEngine;

public class UseItemBlade : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject Blade;
	public GameObject AllowUseBolt;

    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }
    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			AllowUseBolt.SetActive(true);
			Blade.SetActive(true);
			_GetKey.key[Number].SetActive(false);
		}
	}

}
