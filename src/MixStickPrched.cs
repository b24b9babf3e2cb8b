/*
 * Use swaps this object for StickPrched and hides key entry Number of the GetKey found at Start.
 * It does this only while KeyEnabled[Number] is true; otherwise nothing happens.
 */
using UnityEngine;

public class MixStickPrched : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;

    public GameObject StickPrched;
    // Use this for initialization
    void Start()
    {
        _GetKey = FindObjectOfType(typeof(GetKey)) as GetKey;
    }

    public void Use()
    {
        if (_GetKey.KeyEnabled[Number] == true)
        {
            StickPrched.SetActive(true);
            gameObject.SetActive(false);
            _GetKey.key[Number].SetActive(false);
        }
    }
}
