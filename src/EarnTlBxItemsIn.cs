/*
 * A left click on this object's collider shows IronCutter and ElcTape and hides PickAxe, but only
 * while TlBxInActvr is assigned.
 */
using UnityEngine;

public class EarnTlBxItemsIn : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
        public GameObject TlBxInActvr;
     public GameObject IronCutter;
    public GameObject ElcTape;
    public GameObject PickAxe;
    
    // Start is called before the first frame update
    void Start()
    {
          _GetKey = FindObjectOfType<GetKey>();
    }

    
    void OnMouseDown()
    {
        // OnMouseDown already means a click on the collider, and GetMouseButtonDown(0) limits it
        // to the left button on that frame.
        if((Input.GetMouseButtonDown(0))   &&   (TlBxInActvr != null))
        {
            IronCutter.SetActive(true);
            ElcTape.SetActive(true);
            PickAxe.SetActive(false);
        }
    }
}
