/*
 * Each frame copies N1's own active flag onto N2; activeSelf ignores whether N1's parents are
 * active.
 */
using UnityEngine;

public class IfOnedOnElseFalse : MonoBehaviour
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
        else
        {
            N2.SetActive(false);
        }
    }
}
