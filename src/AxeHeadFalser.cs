using UnityEngine;

public class AxeHeadFalser : MonoBehaviour
{
    public GameObject AxeHeadItem;
    public GameObject AxeHeadActvr;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Once the axe head is in the inventory, its pickup trigger is switched off.
        if(AxeHeadItem.activeInHierarchy)
        {
            AxeHeadActvr.SetActive(false);
        }
    }
}
