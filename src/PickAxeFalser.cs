using UnityEngine;

public class PickAxeFalser : MonoBehaviour
{
    public GameObject PickAxeHeadsp;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnTriggerEnter2D(Collider2D other) 
    {
        // The pickup is hidden when the player touches it, and it never comes back.
        if(other.tag == "Player")
        {
            PickAxeHeadsp.SetActive(false);
        }
    }
}
