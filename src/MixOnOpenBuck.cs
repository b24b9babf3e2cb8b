/*
 * On a click, while GetKey slot Number is selected and BuckKey is set, shows the opened buck and
 * hides both the key item and OpndBuckActiver.
 */
using UnityEngine;

public class MixOnOpenBuck : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject OpndBuckActiver;
    public GameObject OpndBuck;
    public GameObject BuckKey;

    void Start()
    {
         _GetKey = FindObjectOfType<GetKey>();
    }

    void OnMouseDown()
    {
        if(_GetKey.KeyEnabled[Number])
        {
 
            
            if(Input.GetMouseButtonDown(0)&& BuckKey != null)
            {
                OpndBuck.SetActive(true);
                BuckKey.SetActive(false);
                OpndBuckActiver.SetActive(false);

            }
        }
    }
}
