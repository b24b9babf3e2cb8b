/*
 * On a left click, and only while GetKey.KeyEnabled[Number] is true, this hides Candal, Kebrit and
 * KebritDarker and shows CandalDaker, PandolLT, Flames and CndlLft. It then plays the FlmsDnc and
 * CndlLft animator states.
 */
using UnityEngine;

public class MixItemKebritCandal : MonoBehaviour
{
    public int Number;
    GetKey _GetKey;
    public GameObject Candal, Kebrit, CandalDaker, KebritDarker, PandolLT;
    public Animator _Flames, _CndlLft;
    public GameObject Flames, CndlLft;
    // Start is called before the first frame update
    void Start()
    {
        // This is looked up once. If the scene has no GetKey, FindObjectOfType returns null and
        // every later click throws.
        _GetKey = FindObjectOfType<GetKey>();


    }

    private void OnMouseDown()
    {
        if (_GetKey.KeyEnabled[Number])
        {
            if (Input.GetMouseButtonDown(0) && Candal && Kebrit != null)
            {

                CandalDaker.SetActive(true);
                PandolLT.SetActive(true);
                KebritDarker.SetActive(false);
                Candal.SetActive(false);
                Kebrit.SetActive(false);
                Flames.SetActive(true);
                CndlLft.SetActive(true);
                _Flames.Play("FlmsDnc");
                _CndlLft.Play("CndlLft");

            }
        }

    }
}
