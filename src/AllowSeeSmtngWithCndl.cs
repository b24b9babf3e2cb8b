/*
 * Each frame, switches SimCutterInFrnPlc and Pandol4P on while Candal is assigned and not
 * destroyed; Candal's own active state is not checked.
 */
using UnityEngine;

public class AllowSeeSmtngWithCndl : MonoBehaviour
{
    public GameObject Candal;
    public GameObject Pandol4P;
    public GameObject SimCutterInFrnPlc;
    // Use this for initialization
    void Start()
    {

    }

    public void Update()
    {
        if (Candal)
        {
            SimCutterInFrnPlc.SetActive(true);
            Pandol4P.SetActive(true);
        }
    }
}
