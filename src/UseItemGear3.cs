/*
 * Places gear 3 on the box: when the GetKey slot at Number is enabled, Use shows Gear3OnBox and
 * hides the gear item.
 */
using UnityEngine;

public class UseItemGear3 : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject Gear3OnBox;
    public GameObject Gear3Item;

    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }
    public void Use()
    {
       if(_GetKey.KeyEnabled[Number])
        {
            Gear3OnBox.SetActive(true);
            Gear3Item.SetActive(false);
            // The same Number indexes both KeyEnabled and key.
            _GetKey.key[Number].SetActive(false);
        }

    }
    
}
