using UnityEngine;

public class KbritDeActvr : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // Finds objects by name each frame. The target must still be active for Find to return it.
        if (GameObject.Find("Kebrit DeActvr"))
        {
            GameObject.Find("KEBRITS ANIM FINAL").SetActive(false);
        }
    }
}
