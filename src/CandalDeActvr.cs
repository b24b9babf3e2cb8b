using UnityEngine;

public class CandalDeActvr : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Looks up objects by name each frame. GameObject.Find returns only active objects, so a
        // target already switched off is not found and is skipped.
        if(GameObject.Find("Candal DeActvr"))
        {
            GameObject.Find("Candal Left")?.SetActive(false);
            GameObject.Find("Flasmes")?.SetActive(false);
        }
	}
}
