using UnityEngine;

public class AllLoadingManager : MonoBehaviour
{
	public GameObject ThisObj;
    public string NameLevel;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Loads NameLevel on every frame that ThisObj is active.
        if (ThisObj.activeInHierarchy)
        {
            Application.LoadLevel(NameLevel);
        }
    }
}
