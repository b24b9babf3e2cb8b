/*
 * Each frame sets N2 active exactly when N1 is inactive, so the two always hold opposite states.
 */
using UnityEngine;

public class IfFalsedOn : MonoBehaviour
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
        else
        {
            N2.SetActive(false);
        }
    }
}
