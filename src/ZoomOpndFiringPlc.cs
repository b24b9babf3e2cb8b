/*
 * Shows the opened fireplace zoom once OpndFiringplace is active. The coroutine locks movement and
 * hides the button object. It also mutes the walk, run and glass sound objects and shows the first
 * zoom. After 1.5 s it adds the second zoom object. After another 1.5 s it restores the button and
 * sounds, turns on ObjChckFrDoned and destroys its own GameObject.
 */
using UnityEngine;
using System.Collections;

public class ZoomOpndFiringPlc : MonoBehaviour
{
    
    public GameObject Move_Falser;
    public GameObject P_BtnFlsr;
    public GameObject  Plyr;
    public GameObject Plyr1;   
    public GameObject AreaLmtrForZoom;
    public GameObject AreaLmtrForZoomCntrlr; 
    public GameObject OpndFiringPlaceZoom;
    public GameObject OpndFiringplaceZMD;
    public GameObject OpndFiringplace;
    public GameObject Cntrle;
    public GameObject ObjChckFrDoned;

    public GameObject WalkSnd;
    public GameObject RunSnd;
    public GameObject GlassSnd;
    private GameManager _GameManager;




    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        Move_Falser.SetActive(true);
        P_BtnFlsr.SetActive(false);
        WalkSnd.SetActive(false);
        RunSnd.SetActive(false);
        GlassSnd.SetActive(false);
        AreaLmtrForZoom.SetActive(true);
        OpndFiringPlaceZoom.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        OpndFiringplaceZMD.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        P_BtnFlsr.SetActive(true);       
        OpndFiringPlaceZoom.SetActive(false);
        Cntrle.SetActive(false);
        // ObjChckFrDoned is switched on only after both 1.5 s steps have finished.
        ObjChckFrDoned.SetActive(true);
        AreaLmtrForZoomCntrlr.SetActive(false);
        WalkSnd.SetActive(true);
        RunSnd.SetActive(true);
        GlassSnd.SetActive(true);
        Move_Falser.SetActive(false);
        // Destroy removes this object at the end of the frame, which ends the check in Update.
        Destroy(this.gameObject);
       

    }


    void Update()
    {

        if (OpndFiringplace.activeInHierarchy)
        {

            StartCoroutine("CutScene");

        }


    }

}
