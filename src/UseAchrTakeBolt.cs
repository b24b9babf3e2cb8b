/*
 * When Use is called and the GetKey flag at index Number is set, shows BoltItem, hides
 * AcharItemSlcd and plays the UnBolt state on _UnboltNrd.
 */
using UnityEngine;

public class UseAchrTakeBolt : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject BoltItem;
	public GameObject AcharItemSlcd;
	public Animator _UnboltNrd;
	
	

    // Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			BoltItem.SetActive(true);
			AcharItemSlcd.SetActive(false);
			_UnboltNrd.Play("UnBolt");
		}
	}

}
