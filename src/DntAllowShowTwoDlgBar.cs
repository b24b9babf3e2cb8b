using UnityEngine;

public class DntAllowShowTwoDlgBar : MonoBehaviour
{

    public GameObject DialogByCollider;
    public GameObject DialogByClc;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Reference test only, so the click dialog is hidden every frame.
        if (DialogByCollider)
        {
            DialogByClc.SetActive(false);
        }
    }
}
