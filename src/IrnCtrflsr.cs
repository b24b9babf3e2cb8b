using UnityEngine;

public class IrnCtrflsr : MonoBehaviour
{
    public GameObject IronCutter;
    public GameObject ElvtrFncsActvr;
    // Update is called once per frame
    void Update()
    {
        // Once the fence opener is active, the iron cutter item is hidden every frame.
        if(ElvtrFncsActvr.activeInHierarchy)
        {
            IronCutter.SetActive(false);
        }
    }
}
