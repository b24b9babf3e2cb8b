/*
 * Gated on GetKey.KeyEnabled at Number, Use swaps UseBlcheSecond for UseBlcheThird, shows Mover6
 * and hides the GetKey key object at Number.
 */
using UnityEngine;

public class UseKoodThird : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject Mover6;
	public GameObject UseBlcheThird;
	public GameObject UseBlcheSecond;

	
    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			UseBlcheThird.SetActive(true);
			UseBlcheSecond.SetActive(false);
			Mover6.SetActive(true);
			_GetKey.key[Number].SetActive(false);
		}
	}

}
