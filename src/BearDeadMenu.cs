/*
 * Shows DeadMenuBear when this object's collider touches one tagged Bear; both colliders must be
 * non-trigger.
 */
using UnityEngine;

public class BearDeadMenu : MonoBehaviour
{

    public GameObject DeadMenuBear;
    // Use this for initialization
    void Start()
    {

    }

    void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Bear")
        {
            DeadMenuBear.SetActive(true);
        }
    }
}
