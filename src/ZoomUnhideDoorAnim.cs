/*
 * When PzlSofted is active, a 4.5-second coroutine locks movement and shows the zoom area and the
 * door-animation controller. It then closes the zoom parent, unlocks movement and deactivates
 * ThisObj.
 */
using UnityEngine;
using System.Collections;

public class ZoomUnhideDoorAnim : MonoBehaviour
{

    public GameObject Move_Falser;
    public GameObject CntrlrZoomUnhideDoorAnim;    
    public GameObject ThisObj;
    public GameObject PzlSofted;
    public GameObject AreaLmtrForZoom;
    public GameObject AreaLmtrForZoomPrnt;


    private GameManager _GameManager;

    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }



    public IEnumerator CutScene()
    {
        Move_Falser.SetActive(true);          
        AreaLmtrForZoom.SetActive(true);        
        CntrlrZoomUnhideDoorAnim.SetActive(true);           
        // The controller object is left active after this wait; only the zoom parent is switched
        // off.
        yield return new WaitForSeconds(4.5f);         
        AreaLmtrForZoomPrnt.SetActive(false);
        Move_Falser.SetActive(false);
        ThisObj.SetActive(false);
    }

    void Update()
    {
        // Starts once the solved puzzle is shown.
        if (PzlSofted.activeInHierarchy)
        {
            StartCoroutine("CutScene");
        }
    }
}
