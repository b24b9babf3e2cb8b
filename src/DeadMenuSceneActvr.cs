using UnityEngine;

public class DeadMenuSceneActvr : MonoBehaviour
{
    public GameObject DeadActvr;
    public string NameLevel;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (DeadActvr.activeInHierarchy)
        {
            Application.LoadLevel(NameLevel);
        }
        // Turns itself off after the first Update, so the check is made only once.
        gameObject.SetActive(false);
    }
}
