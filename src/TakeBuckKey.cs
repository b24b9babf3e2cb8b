using UnityEngine;

public class TakeBuckKey : MonoBehaviour
{
    public GameObject BuckKeyItem;
    public GameObject DeadBudy;
 
    // Start is called before the first frame update
    void Start()
    {

    }

    void OnMouseDown()
    {
        // OnMouseDown already implies a click, so the button check is redundant. Any assigned
        // DeadBudy lets the key item appear on every click.
        if((Input.GetMouseButtonDown(0))   &&   (DeadBudy != null))
        {
            BuckKeyItem.SetActive(true);
        }
    }
}
