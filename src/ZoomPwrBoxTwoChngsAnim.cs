/*
 * Once Object becomes active, plays a zoom animation with control and footstep sounds off for 3 s.
 * It then restores them, turns off the zoom controller and area limiter parent, and destroys this
 * object.
 */
using UnityEngine;
using System.Collections;

public class ZoomPwrBoxTwoChngsAnim : MonoBehaviour
{

    public GameObject P_BtnFlsr;
    public GameObject Object;
    public GameObject ZoomPwrOnCntrlr;
    public Animator _ZoomAnim;
    public string ZoomAnim;
    public GameObject AreaLmtrForZoom;
    public GameObject AreaLmtrForZoomPrnt;
    public GameObject WalkSnd;
    public GameObject RunSnd;
    public GameObject Move_Falser;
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
        AreaLmtrForZoom.SetActive(true);
        _ZoomAnim.Play(ZoomAnim);
        // The two 1.5 s waits make one 3 s pause.
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(1.5f);
        P_BtnFlsr.SetActive(true);
        WalkSnd.SetActive(true);
        RunSnd.SetActive(true);
        AreaLmtrForZoomPrnt.SetActive(false);
        ZoomPwrOnCntrlr.SetActive(false);
        Move_Falser.SetActive(false);
        Destroy(gameObject);
    }

    void Update()
    {
        // This check runs every frame, so a new CutScene starts each frame until the object is
        // destroyed 3 s after the first.
        if (Object.activeInHierarchy)
        {
            StartCoroutine("CutScene");
        }
    }
}
