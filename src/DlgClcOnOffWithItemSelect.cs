using UnityEngine;

public class DlgClcOnOffWithItemSelect : MonoBehaviour
{
    public GameObject ItemSelected;
    public GameObject DlgByClc;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Shows the click dialog only while ItemSelected is inactive.
        if (ItemSelected.activeInHierarchy)
        {
            DlgByClc.SetActive(false);
        } if (ItemSelected.activeSelf == false)
        {
            DlgByClc.SetActive(true);
        }
    }
}
