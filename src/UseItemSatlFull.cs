/*
 * When GetKey.KeyEnabled[Number] is true, Use replaces SatlFull with SatlOnGunSpot and activates
 * NxtLvl and HiddenHatch. It also plays AnimationName1St and hides key[Number].
 */
using UnityEngine;

public class UseItemSatlFull : MonoBehaviour
{
    public int Number;
    GetKey _GetKey;
    public Animator _Animation1St;
    public string AnimationName1St;
    public GameObject HiddenHatch, SatlOnGunSpot, SatlFull;
    public Animator _GunSpot;
    public GameObject NxtLvl;
    // Start is called before the first frame update
    void Start()
    {
        // If the scene has no GetKey, this stays null and Use then throws a
        // NullReferenceException.
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        if (_GetKey.KeyEnabled[Number])
        {
            SatlFull.SetActive(false);
            SatlOnGunSpot.SetActive(true);
            NxtLvl.SetActive(true);
            _Animation1St.Play(AnimationName1St);

            HiddenHatch.SetActive(true);
            _GetKey.key[Number].SetActive(false);
        }

    }
}
