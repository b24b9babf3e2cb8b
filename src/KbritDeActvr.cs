using UnityEngine;

public class KbritDeActvr : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // Finds objects by name each frame. Find skips the target once it is switched off.
        if (GameObject.Find("Kebrit DeActvr"))
        {
            GameObject.Find("KEBRITS ANIM FINAL")?.SetActive(false);
        }
    }
}
