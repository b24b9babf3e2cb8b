/*
 * Joins the pick-axe parts on a left click: when the GetKey slot at Number is enabled, PickAxe is
 * shown and MixPickAxe is hidden.
 */
using UnityEngine;

public class MixItemPickAxe : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject PickAxeHead;
    public GameObject PickAxeStick;
    public GameObject PickAxe;
    public GameObject MixPickAxe;
    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    void OnMouseDown()
    {
        // Unity treats a destroyed object as null and false, so PickAxeHead and PickAxeStick must
        // both be assigned and still alive.
        if(_GetKey.KeyEnabled[Number] && (Input.GetMouseButtonDown(0))    &&(PickAxeHead && PickAxeStick != null))
        {
            PickAxe.SetActive(true);
            MixPickAxe.SetActive(false);
        }
    }
}
