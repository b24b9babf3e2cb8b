/*
 * On a click, while GetKey slot Number is selected and StickPrched is set, swaps StickPrched for
 * StickPrchedGasolined. This object itself is not deactivated afterwards.
 */
using UnityEngine;

public class MixItemStickPrchedGasolined : MonoBehaviour
{
   public int Number;
    private GetKey _GetKey;


public GameObject StickPrched;
public GameObject StickPrchedGasolined;
    // Start is called before the first frame update

    void Start()
    {
         _GetKey = FindObjectOfType<GetKey>();
    }

    void OnMouseDown()
    {
      
        if(_GetKey.KeyEnabled[Number])
        {
 
            
            if(Input.GetMouseButtonDown(0)&& StickPrched != null)
            {
                StickPrchedGasolined.SetActive(true);
                StickPrched.SetActive(false);
                 

            }
        }
    }
}
