/*
 * When GetKey.KeyEnabled[Number] is true, Use activates Rope and WtrdSatlActvr and hides
 * key[Number]. Otherwise it does nothing.
 */
using UnityEngine;

public class UseItemRope : MonoBehaviour
{
    public int Number;
    GetKey _GetKey;
    public GameObject WtrdSatlActvr, Rope;
    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        // Number indexes both KeyEnabled and key, so it must be in range for both.
        if (_GetKey.KeyEnabled[Number])
        {

            Rope.SetActive(true);
            WtrdSatlActvr.SetActive(true);
            _GetKey.key[Number].SetActive(false);

        }


    }
}
