/*
 * Each frame, checks whether all six N objects are active and, once they are, switches NextLevel
 * on. Nothing here switches it back off.
 */
using UnityEngine;

public class AllowBeWhatNxtLvl : MonoBehaviour
{

    public GameObject N1;
    public GameObject N2;
    public GameObject N3;
    public GameObject N4;
    public GameObject N5;
    public GameObject N6;
    public GameObject NextLevel;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // activeInHierarchy is false if the object or any of its parents is inactive.
        if (N1.activeInHierarchy && N2.activeInHierarchy && N3.activeInHierarchy && N4.activeInHierarchy && N5.activeInHierarchy && N6.activeInHierarchy)
        {
            NextLevel.SetActive(true);
        }
    }
}
