/*
 * Polls every frame and turns PwrBoxOnBtn on once Gear2, Gear4 and Gear6 are all active; nothing
 * here turns it off again.
 */
using UnityEngine;

public class ElvtrPwrAllow : MonoBehaviour
{
    public GameObject Gear2;
    public GameObject Gear4;
    public GameObject Gear6;
    public GameObject PwrBoxOnBtn;
    
    // Update is called once per frame
    void Update()
    {
        if(Gear2.activeInHierarchy && Gear4.activeInHierarchy && Gear6.activeInHierarchy)
        {
            PwrBoxOnBtn.SetActive(true);
        }
    }
}
