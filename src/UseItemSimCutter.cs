/*
 * When GetKey.KeyEnabled[Number] is true, Use shows CuttedSim instead of UncutSim, plays InChrg on
 * _PhoneCharging and hides key[Number]. Number must be a valid index into both KeyEnabled and key.
 */
using UnityEngine;

public class UseItemSimCutter : MonoBehaviour
{
    public int Number;
    GetKey _GetKey;
    public Animator _PhoneCharging;
    public GameObject CuttedSim, UncutSim;
    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        if (_GetKey.KeyEnabled[Number])
        {
            CuttedSim.SetActive(true);
            UncutSim.SetActive(false);
            _PhoneCharging.Play("InChrg");
            _GetKey.key[Number].SetActive(false);

        }

    }
}
