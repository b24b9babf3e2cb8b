/*
 * With KeyEnabled[Number] set, Use hides UseLeft1PipeItem, shows TwrPiped3 and NextLevel, and
 * hides the GetKey key object at Number.
 */
using UnityEngine;

public class UsePipe3 : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject TwrPiped3;
	public GameObject UseLeft1PipeItem;
	public GameObject NextLevel;
	
    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			UseLeft1PipeItem.SetActive(false);
			TwrPiped3.SetActive (true);
			NextLevel.SetActive(true);
			_GetKey.key[Number].SetActive(false);
		}
	}

}
