/*
 * Shows three objects while a collider tagged Player is inside this 2D trigger and hides them when
 * it leaves, so the three are always switched as one group.
 */
using UnityEngine;

public class AllowUseGearsCldr : MonoBehaviour
{
    public GameObject AllowwUseGearsCldr1;
    public GameObject AllowwUseGearsCldr2;
    public GameObject AllowwUseGearsCldr3;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnTriggerEnter2D(Collider2D other)    
    {
        // Only the Player tag counts, so other colliders crossing the trigger change nothing.
        if(other.gameObject.tag == "Player")
        {
            AllowwUseGearsCldr1.SetActive(true);
            AllowwUseGearsCldr2.SetActive(true);
            AllowwUseGearsCldr3.SetActive(true);
        }
    }
    void OnTriggerExit2D(Collider2D other)    
    {
        if(other.gameObject.tag == "Player")
        {
            AllowwUseGearsCldr1.SetActive(false);
            AllowwUseGearsCldr2.SetActive(false);
            AllowwUseGearsCldr3.SetActive(false);
        }
    }
}
