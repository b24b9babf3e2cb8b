/*
 * Plays a drawer zoom scene once RightThreth becomes active. Update starts the coroutine, which
 * locks movement, hides the button and footstep objects and plays the two configured animations.
 * After 3 s it closes the zoom area, shows dialogue and turns the footsteps back on. After 4 more
 * seconds it restores the button, unlocks movement and deactivates its own object.
 */
using UnityEngine;
using System.Collections;

public class ZoomDrawerOpnd : MonoBehaviour
{
    public GameObject Move_Falser;
    public GameObject P_BtnFlsr;
    public GameObject WalkSnd;
    public GameObject RunSnd;
    public GameObject FootSndActvr;

    public Animator _AnimationName1;
    public string AnimationName1;
    public Animator _AnimationName2;
    public string AnimationName2;

    public GameObject ZoomDrawerOpndCntrlr;
    public GameObject ZoomDrawerOpnddd;

    public GameObject RightThreth;
    public GameObject AreaLmtrForZoom;
    public GameObject AreaLmtrForZoomPrnt;

    public GameObject Dlg;
    public GameObject DlgCntrlr;
    private GameManager _GameManager;


    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        // Disabling this component stops Update calls, so the coroutine is started once, and the
        // coroutine itself keeps running.
        enabled = false;
        Move_Falser.SetActive(true);
        P_BtnFlsr.SetActive(false);
        FootSndActvr.SetActive(false);
        ZoomDrawerOpnddd.SetActive(true);
        AreaLmtrForZoom.SetActive(true);
        _AnimationName1.Play(AnimationName1);
        _AnimationName2.Play(AnimationName2);
        yield return new WaitForSeconds(3);
        AreaLmtrForZoomPrnt.SetActive(false);
        ZoomDrawerOpndCntrlr.SetActive(false);
        Dlg.SetActive(true);
        FootSndActvr.SetActive(true);
        yield return new WaitForSeconds(4);
        P_BtnFlsr.SetActive(true);
        DlgCntrlr.SetActive(false);
        Move_Falser.SetActive(false);
        // Deactivating this object stops its coroutines, so this has to stay the last step.
        this.gameObject.SetActive(false);
    }


    void Update()
    {

        // Checked every frame until the scene starts.
        if (RightThreth.activeInHierarchy)
        {

            StartCoroutine("CutScene");

        }


    }

}
