/*
 * When the GetKey slot at Number is enabled, Use swaps StickPrched for StickPrchedGasolined. It
 * then hides the GetKey entry at Number and shows SmthObj1 playing AnimSmthOff1.
 */
using UnityEngine;

public class UseMixStickPrched : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject StickPrched;
    public GameObject StickPrchedGasolined;
    public Animator _AnimSmthOff1;
    public string AnimSmthOff1;
    public GameObject SmthObj1;
    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
    if(_GetKey.KeyEnabled[Number])
        {
        StickPrchedGasolined.SetActive(true);
        StickPrched.SetActive(false);
        // The same Number indexes both KeyEnabled and key.
        _GetKey.key[Number].SetActive(false);
        SmthObj1.SetActive(true);
        _AnimSmthOff1.Play(AnimSmthOff1);
        }
    }
}
