using UnityEngine;

public class DeadByAllBears : MonoBehaviour
{
    public GameObject DeadMenuBear;
    public GameObject Inventory2;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Only shows the death menu; time and game state are left unchanged.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            DeadMenuBear.SetActive(true);
            Inventory2.SetActive(false);

        }
    }
}
