using UnityEngine;

public class FirstGearJstDlg : MonoBehaviour
{
    public GameObject GearNext1;
    public GameObject GearNext2;
    public GameObject FirstGearTakeDlg;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Once the first gear dialog shows, the next two gears are hidden every frame.
        if(FirstGearTakeDlg.activeInHierarchy)
        {
            GearNext1.SetActive(false);
            GearNext2.SetActive(false);
        }
    }
}
