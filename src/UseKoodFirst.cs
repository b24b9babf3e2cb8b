/*
 * Gated on GetKey.KeyEnabled at Number, Use shows UseBlcheFirst, KoodItem2 and Mover2 and hides
 * the key object at Number; it hides nothing else.
 */
using UnityEngine;

public class UseKoodFirst : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject Mover2;
	public GameObject UseBlcheFirst;
	public GameObject KoodItem2;

    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			UseBlcheFirst.SetActive(true);
			KoodItem2.SetActive(true);
			Mover2.SetActive(true);
			_GetKey.key[Number].SetActive(false);
		}
	}
}
