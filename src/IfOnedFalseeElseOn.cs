/*
 * Each frame deactivates N2 when N1's own flag is on and activates it otherwise, so N2 always
 * shows the opposite of N1.
 */
using UnityEngine;

public class IfOnedFalseeElseOn : MonoBehaviour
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
            N2.SetActive(false);
        }
        else
        {
            N2.SetActive(true);
        }
    }
}
