/*
 * Gated on GetKey.KeyEnabled at Number, Use swaps UseBlcheFirst for UseBlcheSecond, shows
 * KoodItem3 and Mover4, and hides the GetKey key object at Number.
 */
using UnityEngine;

public class UseKoodSecond : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject Mover4;
	public GameObject UseBlcheSecond;
	public GameObject UseBlcheFirst;
	public GameObject KoodItem3;

    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			UseBlcheSecond.SetActive(true);
			KoodItem3.SetActive(true);
			UseBlcheFirst.SetActive(false);
			Mover4.SetActive(true);
			_GetKey.key[Number].SetActive(false);
		}
	}

}
