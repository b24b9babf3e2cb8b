/*
 * When GetKey.KeyEnabled[Number] is set, Use shows TwrPiped1, moves both the item and its use
 * object from the Left3 pair to the Left2 pair, and hides the key object at Number.
 */
using UnityEngine;

public class UsePipe1 : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject TwrPiped1;
	public GameObject Left2PipeItem;
	public GameObject Left3PipeItem;
	public GameObject UseLeft2PipeItem;
	public GameObject UseLeft3PipeItem;
	
    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			UseLeft3PipeItem.SetActive(false);
			TwrPiped1.SetActive (true);
			UseLeft2PipeItem.SetActive(true);
			Left3PipeItem.SetActive(false);
			Left2PipeItem.SetActive(true);
			_GetKey.key[Number].SetActive(false);

		}
	}


}
