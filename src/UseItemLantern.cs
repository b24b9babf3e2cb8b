/*
 * Using the lantern from slot Number swaps the pre-lantern darkness for DarkerAll and shows the
 * lantern in hand. It enables Gear1 and the gearbox dialog collider, and hides the firefly, the
 * hint texts, the lantern pickup and the key entry.
 */
using UnityEngine;

public class UseItemLantern : MonoBehaviour
{

    public int Number;
    private GetKey _GetKey;
    public GameObject DarkerBeforeLntrn;
    public GameObject DarkerAll;
    public GameObject Gear1;
    public GameObject LanternItem;
    public GameObject Firefly;
    public GameObject FireflyTxtCheck;
    public GameObject LightNeedTxt;
    public GameObject LanternOnHand;
    public GameObject HandNoLant;
    public GameObject GearBoxDlgsCldr;

    // Use this for initialization
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        // Number must be a valid index into both KeyEnabled and key.
        if (_GetKey.KeyEnabled[Number])
        {
            LanternOnHand.SetActive(true);
            FireflyTxtCheck.SetActive(false);
            LightNeedTxt.SetActive(false);
            GearBoxDlgsCldr.SetActive(true);
            DarkerBeforeLntrn.SetActive(false);
            DarkerAll.SetActive(true);
            Gear1.SetActive(true);
            HandNoLant.SetActive(false);
            LanternItem.SetActive(false);
            Firefly.SetActive(false);
            _GetKey.key[Number].SetActive(false);
        }
    }
}
