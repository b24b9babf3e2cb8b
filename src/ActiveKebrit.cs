/*
 * Once N1 and N2 are both active in the hierarchy, hides DeActvObjt1 and shows ActvObjt1,
 * ActvObjt2 and Dialogables. The check runs again on every frame.
 */
using UnityEngine;

public class ActiveKebrit : MonoBehaviour
{
    public GameObject N1;
    public GameObject N2;
    public GameObject DeActvObjt1;
    public GameObject ActvObjt1;
    public GameObject ActvObjt2;
    public GameObject Dialogables;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // activeInHierarchy is false under an inactive parent, so both objects and all their
        // parents must be on.
        if (N1.activeInHierarchy && N2.activeInHierarchy)
        {
            DeActvObjt1.SetActive(false);
            ActvObjt1.SetActive(true);
            ActvObjt2.SetActive(true);
            Dialogables.SetActive(true);
        }
    }
}
