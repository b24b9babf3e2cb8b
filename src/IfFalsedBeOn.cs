using UnityEngine;

/// <summary>
/// One-way: turns N2 on while N1 is inactive and never turns it off.
/// </summary>
public class IfFalsedBeOn : MonoBehaviour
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
            N2.SetActive(true);
        }
    }
}
