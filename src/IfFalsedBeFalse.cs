using UnityEngine;

/// <summary>
/// One-way: turns N2 off while N1 is inactive and never turns it back on.
/// </summary>
public class IfFalsedBeFalse : MonoBehaviour
{
   
   public GameObject N1; 
   public GameObject N2;
   void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (N1.activeSelf == false)
        {
            N2.SetActive(false);
        }
    }
}
