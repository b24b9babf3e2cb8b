/*
 * Use checks GetKey.KeyEnabled at Number; when it is set, it swaps UseKoodFirst for UseKoodSecond,
 * shows Mover3 and hides BlcheSlctd, leaving the key object at that index active.
 */
using UnityEngine;

public class UseBlcheFirst : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject Mover3;
	public GameObject UseKoodSecond;
	public GameObject UseKoodFirst;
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
			UseKoodSecond.SetActive(true);
			UseKoodFirst.SetActive(false);
			Mover3.SetActive(true);
			BlcheSlctd.SetActive(false);
		}
	}

}
