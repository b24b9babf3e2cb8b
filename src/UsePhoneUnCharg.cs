/*
 * When GetKey.KeyEnabled[Number] is true, Use shows PhoneOnChair, deactivates this GameObject and
 * hides key[Number].
 */
using UnityEngine;

public class UsePhoneUnCharg : MonoBehaviour
{
    public int Number;
    GetKey _GetKey;
    public GameObject PhoneOnChair;
    // Start is called before the first frame update
    void Start()
    {
        
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        if (_GetKey.KeyEnabled[Number])
        {
            PhoneOnChair.SetActive(true);
            // The line after this one still runs once this object is deactivated.
            gameObject.SetActive(false);
            _GetKey.key[Number].SetActive(false);

        }
    }
}
