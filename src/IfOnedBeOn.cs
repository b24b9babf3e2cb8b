using UnityEngine;

/// <summary>
/// One-way: turns N2 on once N1 is active and never turns it off.
/// </summary>
public class IfOnedBeOn : MonoBehaviour
{
    
   public GameObject N1; 
   public GameObject N2;
   void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (N1.activeSelf == true)
        {
            N2.SetActive(true);
        }
    }
}
