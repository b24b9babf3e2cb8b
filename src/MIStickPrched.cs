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
    /// Unity does not call a method named Collider, so this runs only if invoked by name elsewhere.
    /// </summary>
    void Collider(Collider other)
    {
        if (other.tag == "MIStickPrched")
        {
          StickPrched.SetActive(true);
          Prche.SetActive(false);
          Stick.SetActive(false);
        }
    }
}
