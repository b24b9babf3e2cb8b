using UnityEngine;

public class KebritOffNmbrNxtLvl : MonoBehaviour
{
    public GameObject AActvrOne;

    // Update is called once per frame
    void Update()
    {
        // Find returns only active objects, so "AActvr One", which is off until now, is set in the
        // scene.
        if (GameObject.Find("Actvr One"))
        {
            AActvrOne.SetActive(true);
        }
    }
}
