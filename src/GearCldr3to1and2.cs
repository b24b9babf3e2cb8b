using UnityEngine;

public class GearCldr3to1and2 : MonoBehaviour
{
    public GameObject PwrElvtrActvrBtn;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    void OnTriggerEnter2D(Collider2D other) 
    {
        // Contact with a Gear3to1&2 collider shows the lift power button.
        if(other.tag == "Gear3to1&2")
        {
            PwrElvtrActvrBtn.SetActive(true);
        }
    }
}
