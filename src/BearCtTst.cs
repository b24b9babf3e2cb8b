using UnityEngine;

/// <summary>
/// Has no behaviour of its own; Update runs empty every frame.
/// </summary>
public class BearCtTst : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}

    private void Update()
    {
    }
}
