using UnityEngine;

public class DlgElvtrBtnCntrl : MonoBehaviour
{
    public GameObject PwrOned;
    public GameObject DlgElvtrBtnAfterPwrOn;
    public GameObject DlgElvtrBtnBeforePwrOn;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Once power is on, the dialog button swaps to its powered version; it never swaps back.
        if(PwrOned.activeInHierarchy)
        {
            DlgElvtrBtnAfterPwrOn.SetActive(true);
            DlgElvtrBtnBeforePwrOn.SetActive(false);
        }
    }
}
