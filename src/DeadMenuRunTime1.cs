using UnityEngine;

public class DeadMenuRunTime1 : MonoBehaviour
{
    public GameObject Resumer;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // A set reference tests true whether or not it is active, so the time scale is set to 1
        // every frame.
        if (Resumer)
        {
            Time.timeScale = 1;
        }

    }
}
