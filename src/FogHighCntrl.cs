using UnityEngine;

public class FogHighCntrl : MonoBehaviour
{
    public GameObject ExtraFogHighL5;

    // Update is called once per frame
    void Update()
    {
        // Find only sees active objects, so the L5 fog, which is off until now, is set in the scene.
        if (GameObject.Find("Ex Fog High L4.7"))
        {
            ExtraFogHighL5.SetActive(true);
        }
    }
}
