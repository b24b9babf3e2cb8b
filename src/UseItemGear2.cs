/*
 * Places gear 2 on the box: when the GetKey slot at Number is enabled, Use shows Gear2OnBox and
 * hides the gear item.
 */
using UnityEngine;

public class UseItemGear2 : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject Gear2OnBox;
    public GameObject Gear2Item;

    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }
    public void Use()
    {
       if(_GetKey.KeyEnabled[Number])
        {
            Gear2OnBox.SetActive(true);
            Gear2Item.SetActive(false);
            // The same Number indexes both KeyEnabled and key.
            _GetKey.key[Number].SetActive(false);
        }

    }
    
}
