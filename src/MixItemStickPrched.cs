/*
 * Combines stick and prche on a click, but only while the GetKey slot at index Number is selected.
 * It shows StickPrched, hides its own mix trigger, and activates two objects, playing a named
 * animation on each. Stick uses Unity's object truth test, which is false for a destroyed object,
 * while Prche is only compared with null.
 */
using UnityEngine;

public class MixItemStickPrched : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;



public GameObject Stick;
public GameObject Prche;
public GameObject StickPrched;
public GameObject MixStickPrched;
public Animator _AnimSmthOff1;
public string AnimSmthOff1;
public GameObject SmthObj1;
public Animator _AnimSmthOff2;
public string AnimSmthOff2;
public GameObject SmthObj2;
    // Start is called before the first frame update


    void Start()
    {
         _GetKey = FindObjectOfType<GetKey>();
    }

    void OnMouseDown()
    {
        if(_GetKey.KeyEnabled[Number])
        {
 
            
            if(Input.GetMouseButtonDown(0)&& Stick && Prche != null)
            {
                StickPrched.SetActive(true);
                MixStickPrched.SetActive(false);
                 SmthObj1.SetActive(true);
                SmthObj2.SetActive(true);
                _AnimSmthOff1.Play(AnimSmthOff1);
                _AnimSmthOff2.Play(AnimSmthOff2);

            }
        }
    }
}
