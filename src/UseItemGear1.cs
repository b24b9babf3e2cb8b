/*
 * Places gear 1 on the box: when the GetKey slot at Number is enabled, Use shows Gear1OnBox and
 * hides the gear item.
 */
using UnityEngine;

public class UseItemGear1 : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject Gear1OnBox;
    public GameObject Gear1Item;
    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        if(_GetKey.KeyEnabled[Number])
        {
            Gear1OnBox.SetActive(true);
            Gear1Item.SetActive(false);
            // The same Number indexes both KeyEnabled and key.
            _GetKey.key[Number].SetActive(false);
        }

    }
}
