using UnityEngine;

public class DeActiveKebrit : MonoBehaviour {
    public GameObject N1;
    public GameObject N2;
    public GameObject DeActvObjt1;

    // Use this for initialization
    void Start ()
    {

	}

    // Update is called once per frame
    void Update ()
    {
        // Turns off DeActvObjt1 while both N1 and N2 are active.
        if (N1.activeInHierarchy && N2.activeInHierarchy )
        {
            DeActvObjt1.SetActive(false);
        }
	}
}
