/*
 * When GetKey.KeyEnabled[Number] is true, Use activates AllowPhoneOnChair and WireCutted, hides
 * WireUnCut, deactivates its own GameObject and hides key[Number]. While the slot is disabled it
 * does nothing.
 */
using UnityEngine;

public class UseWireCutter : MonoBehaviour
{
    public int Number;
    GetKey _GetKey;
    public GameObject AllowPhoneOnChair, WireCutted, WireUnCut;
    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        if (_GetKey.KeyEnabled[Number])
        {
            AllowPhoneOnChair.SetActive(true);
            WireCutted.SetActive(true);
            WireUnCut.SetActive(false);
            gameObject.SetActive(false);
            _GetKey.key[Number].SetActive(false);
        }
    }
}
