using UnityEngine;

public class FlashLightCntrlr : MonoBehaviour
{
   public GameObject FlashLightOned;
    public GameObject DarkWithoutFlashLight;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so DarkWithoutFlashLight always mirrors the inverse of
        // FlashLightOned's own active flag.
        if(FlashLightOned.activeSelf == false)
        {
            DarkWithoutFlashLight.SetActive(true);

        }else{
            DarkWithoutFlashLight.SetActive(false);
        }
    }
}
