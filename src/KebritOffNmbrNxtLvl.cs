using UnityEngine;

public class KebritOffNmbrNxtLvl : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // Find returns only active objects, so "AActvr One" must already be active to be found.
        if (GameObject.Find("Actvr One"))
        {
            GameObject.Find("AActvr One").SetActive(true);
        }
    }
}
