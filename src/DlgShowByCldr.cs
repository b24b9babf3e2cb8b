/*
 * Shows DialogByCollider while an object tagged Player is inside this 2D trigger and hides it when
 * that object leaves.
 */
using UnityEngine;

public class DlgShowByCldr : MonoBehaviour
{
    public GameObject DialogByCollider;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            DialogByCollider.SetActive(true);
        }


    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            DialogByCollider.SetActive(false);
        }
    }
}
