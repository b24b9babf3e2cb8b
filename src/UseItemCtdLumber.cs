/*
 * When GetKey.KeyEnabled[Number] is set, Use replaces BrdgUnLmbrd with BrdgLmbrd, hides WallR and
 * LumberItem, and hides the GetKey key object at Number.
 */
using UnityEngine;

public class UseItemCtdLumber : MonoBehaviour
{
	public int Number;
	GetKey _GetKey ;
	public GameObject BrdgUnLmbrd;
	public GameObject BrdgLmbrd;
	public GameObject WallR;
	public GameObject LumberItem;
	
	// Use this for initialization
    void Start()
    {
		_GetKey = FindObjectOfType<GetKey>();
    }

   public void Use()
	{
		if (_GetKey.KeyEnabled[Number])
		{
			BrdgLmbrd.SetActive(true);
			WallR.SetActive(false);
			LumberItem.SetActive(false);
			BrdgUnLmbrd.SetActive(false);
			_GetKey.key[Number].SetActive(false);

		}
	}

}
