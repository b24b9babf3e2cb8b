/*
 * This follows UsePipe1 one step on: with KeyEnabled[Number] set, Use shows TwrPiped2, swaps the
 * Left2 item and use objects for the Left1 ones, and hides key[Number].
 */
using UnityEngine;

public class UsePipe2 : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject TwrPiped2;
	public GameObject Left1PipeItem;
	public GameObject Left2PipeItem;
	public GameObject UseLeft1PipeItem;
	public GameObject UseLeft2PipeItem;
	
	// Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			UseLeft2PipeItem.SetActive(false);
			TwrPiped2.SetActive (true);
			UseLeft1PipeItem.SetActive(true);
			Left2PipeItem.SetActive(false);
			Left1PipeItem.SetActive(true);
			_GetKey.key[Number].SetActive(false);

		}
	}

}
