using UnityEngine;

public class WolfDeadMenu : MonoBehaviour
{
    public GameObject Inventory, DeadMenuWolf;

    // Start is called before the first frame update
    void Start()
    {
       
    }

    /// <summary>
    /// Needs a 2D trigger collider. Any object tagged "Player" that enters shows DeadMenuWolf.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {

        if (other.gameObject.tag == "Player")
         DeadMenuWolf.SetActive(true);
     
    }
}
