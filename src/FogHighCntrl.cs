using UnityEngine;

public class FogHighCntrl : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // Find only sees active objects, so the L5 fog must still be active to be found.
        if (GameObject.Find("Ex Fog High L4.7"))
        {
            GameObject.Find("Extra Fog High L5").SetActive(true);
        }
    }
}
