/*
 * Plays a hatch reveal once StlWtrd becomes active. The coroutine locks movement and hides the
 * button, sound objects and the real phone and kebrit items. It plays the configured animation and
 * waits 7.5 s. Then it shows the fake copies, restores controls and sounds and deactivates its own
 * object.
 */
using UnityEngine;
using System.Collections;

public class ZoomUnHideHatchAnim : MonoBehaviour
{

    public GameObject Move_Falser;
    public GameObject P_BtnFlsr;   
    public Animator _Animation1St;
    public string AnimationName1St;
    public GameObject StlWtrd;
    public GameObject KebritItem;
    public GameObject PhoneItem;
    public GameObject KebritItemFake;
    public GameObject PhoneItemFake;
    public GameObject AreaLmtrForZoom;
    public GameObject AreaLmtrForZoomPrnt;

    public GameObject WalkSnd;
    public GameObject RunSnd;

    private GameManager _GameManager;

    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }



    public IEnumerator CutScene()
    {
        Move_Falser.SetActive(true);
        P_BtnFlsr.SetActive(false);
        AreaLmtrForZoom.SetActive(true);
        WalkSnd.SetActive(false);
        RunSnd.SetActive(false);
        // The real items stay hidden after the scene, and only the fake copies are switched back
        // on.
        PhoneItem.SetActive(false);
        KebritItem.SetActive(false);
        _Animation1St.Play(AnimationName1St);
        yield return new WaitForSeconds(7.5f);
        P_BtnFlsr.SetActive(true);
        PhoneItemFake.SetActive(true);
        KebritItemFake.SetActive(true);
        WalkSnd.SetActive(true);
        RunSnd.SetActive(true);
        AreaLmtrForZoomPrnt.SetActive(false);
        Move_Falser.SetActive(false);
        // Deactivating this object stops Update and ends the coroutine.
        this.gameObject.SetActive(false);
    }

    void Update()
    {

        if (StlWtrd.activeInHierarchy)
        {

            StartCoroutine("CutScene");

        }


    }

}
