/*
 * Shows DeadMenuBear when an object tagged Player enters this 2D trigger; this code does not hide
 * it again.
 */
using UnityEngine;

public class BearAcdnt : MonoBehaviour
{
    public GameObject DeadMenuBear;

    private void Start()
    {

    }

    private void OnTriggerEnter2D(Collider2D Other)
    {
        if (Other.gameObject.tag == "Player")
        {
            DeadMenuBear.SetActive(true);
        }

    }
}
