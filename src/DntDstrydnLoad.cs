using UnityEngine;

public class DntDstrydnLoad : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Called every frame, but only the first call is needed.
        DontDestroyOnLoad(transform.gameObject);
    }
}
