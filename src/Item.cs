using UnityEngine;

public class Item : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnMouseEnter()
    {
        // Assumes the InvntryCntrlr sits on the grandparent, that is item, then slot, then
        // controller. The selection holds while an item is dragged.
        if (!Input.GetMouseButton(0))
            transform.parent.parent.GetComponent<InvntryCntrlr>().selectedItem = transform;
    }
}
