using UnityEngine;

public class OffElvtrBtnDlg : MonoBehaviour
{
    public GameObject ElvtrBtnDlg;
    public GameObject ElvtrBtnDoorOpner;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Once the door opener is active, the button dialog is kept hidden.
        if(ElvtrBtnDoorOpner.activeInHierarchy)
        {
            ElvtrBtnDlg.SetActive(false);
        }
    }
}
