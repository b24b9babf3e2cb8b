/*
 * Drags the selected inventory item with the left mouse button; Item's mouse-enter handler sets
 * selectedItem. On press it remembers the item's parent slot and disables the item's collider.
 * While the button is held, it moves the item to the mouse position. On release it parents the
 * item to selectedSlot, or back to the original slot when none is set, then centres it and enables
 * the collider again.
 */
using UnityEngine;

public class InvntryCntrlr : MonoBehaviour
{

    public Transform selectedItem;
    public Transform selectedSlot;
    public Transform orginalSlot;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0) && selectedItem != null)
        {
            orginalSlot = selectedItem.parent;
            selectedItem.GetComponent<Collider>().enabled = false;
        }
        if (Input.GetMouseButton(0) && selectedItem != null)
        {
           selectedItem.position = Input.mousePosition;
        }else if (Input.GetMouseButtonUp(0) && selectedItem != null)
        {
            if(selectedSlot == null)
            {
                selectedItem.parent = orginalSlot;
            }else
            {
            selectedItem.parent = selectedSlot;
            }
            selectedItem.localPosition = Vector3.zero;
            selectedItem.GetComponent<Collider>().enabled = true;
        }
    }
}
