/*
 * Use, gated on GetKey.KeyEnabled at Number, swaps UseKoodSecond for UseKoodThird, shows Mover5
 * and hides BlcheSlctd; unlike the item handlers, it leaves key[Number] active.
 */
using UnityEngine;

public class UseBlcheSecond : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject Mover5;
	public GameObject UseKoodThird;
	public GameObject UseKoodSecond;
	public GameObject BlcheSlctd;
	

    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			UseKoodThird.SetActive(true);
			UseKoodSecond.SetActive(false);
			Mover5.SetActive(true);
			BlcheSlctd.SetActive(false);
		}
	}

}
