/*
 * Swaps BeforKood for AfterKood once ItemKood and ItemKoodRPT are both active. It checks on every
 * frame.
 */
using UnityEngine;

public class AllowActvNxtThings : MonoBehaviour
{

    public GameObject ItemKood;
    public GameObject ItemKoodRPT;
    public GameObject BeforKood;
    public GameObject AfterKood;

    void Start()
    {

    }

    void Update()
    {
        // activeInHierarchy is false while any parent is inactive, so each object and its parents
        // must be on.
        if (ItemKood.activeInHierarchy && ItemKoodRPT.activeInHierarchy)
        {
            BeforKood.SetActive(false);
            AfterKood.SetActive(true);
        }


    }
}
