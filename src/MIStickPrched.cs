using UnityEngine;

public class MIStickPrched : MonoBehaviour
{
    public GameObject Prche;
    public GameObject Stick;
    public GameObject StickPrched;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Called when a dragged inventory item's collider enters this one.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "MIStickPrched")
        {
          StickPrched.SetActive(true);
          Prche.SetActive(false);
          Stick.SetActive(false);
        }
    }
}
