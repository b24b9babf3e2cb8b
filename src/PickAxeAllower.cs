using UnityEngine;

public class PickAxeAllower : MonoBehaviour
{
    public GameObject LanternItem;
    public GameObject PickAxeHead;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Having the lantern makes the pickaxe head appear, and it stays on.
        if(LanternItem.activeInHierarchy)
        {
            PickAxeHead.SetActive(true);
        }
    }
}
