/*
 * When GetKey.KeyEnabled[Number] is true, Use plays OpndDesk and shows Thread, RedLight,
 * RedLightEffct and KeyLighCldrActvr. It also swaps DrkOnAll for DrkNoOnAll and hides key[Number].
 */
using UnityEngine;

public class UseItemThread : MonoBehaviour
{
    public int Number;
    GetKey _GetKey;
    public Animator _Desk;
    public GameObject Thread, RedLight, RedLightEffct, DrkOnAll, DrkNoOnAll, KeyLighCldrActvr;

    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        // While the slot is disabled nothing changes, so Use can be called any number of times
        // before the slot is enabled.
        if (_GetKey.KeyEnabled[Number])
        {
            _Desk.Play("OpndDesk");
            Thread.SetActive(true);
            _GetKey.key[Number].SetActive(false);
            RedLight.SetActive(true);
            RedLightEffct.SetActive(true);
            KeyLighCldrActvr.SetActive(true);
            DrkNoOnAll.SetActive(true);
            DrkOnAll.SetActive(false);
            _GetKey.key[Number].SetActive(false);

        }

    }
}
