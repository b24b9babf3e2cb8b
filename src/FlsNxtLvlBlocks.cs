using UnityEngine;

/// <summary>
/// Removes NxtLvlBlock once NxtLvlObj is active.
/// </summary>
public class FlsNxtLvlBlocks : MonoBehaviour
{

    public GameObject NxtLvlObj;
    public GameObject NxtLvlBlock;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (NxtLvlObj.activeInHierarchy)
        {
            NxtLvlBlock.SetActive(false);
        }
    }
}
