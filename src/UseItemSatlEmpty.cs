/*
 * When GetKey.KeyEnabled[Number] is true, Use plays the WtrSource state, replaces SatlEmpty with
 * SatlFull and hides key[Number]. While the slot is disabled it changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class UseItemSatlEmpty : MonoBehaviour
{
    public int Number;
    GetKey _GetKey;
    public Animator _WtrSource;
    public string WtrSource;
    public GameObject SatlEmpty, SatlFull;
    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        if (_GetKey.KeyEnabled[Number])
        {
            _WtrSource.Play(WtrSource);
            SatlFull.SetActive(true);
            SatlEmpty.SetActive(false);
            _GetKey.key[Number].SetActive(false);

        }


    }
}
