using UnityEngine;

public class GearCldr1to2 : MonoBehaviour
{
    public GameObject GearCldr1and2;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnTriggerEnter2D(Collider2D other) 
    {
        // A gear tagged Gear1to2 entering the trigger turns on the linked collider.
        if(other.tag == "Gear1to2")
        {
            GearCldr1and2.SetActive(true);
        }
    }
}
