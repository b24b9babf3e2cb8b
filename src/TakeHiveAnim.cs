/*
 * Cutscene on Player contact: hides P_BtnFlsr, plays the camera, player and bear animations and
 * shows two dialog lines. After 12 s it hides the bear and places the stone, then switches from
 * the first camera and player to the second ones. It also drops the half canvas and restores
 * P_BtnFlsr. The GameManager is held in the cutscene state throughout, and the object destroys
 * itself at the end so no later entry can start it.
 */
using UnityEngine;
using System.Collections;

public class TakeHiveAnim : MonoBehaviour
{

    public GameObject P_BtnFlsr;
    public Animator _AnimationPlyr;
    public string AnimationNamePlyr;
    public Animator _AnimationCam;
    public string AnimationNameCam;
    public Animator _AnimationBear;
    public string AnimationNameBear;

    public GameObject StoneAfterAnim;
    public GameObject Bear1;
    public GameObject CnvsHlf;
    public GameObject Cam1;
    public GameObject Cam2;
    public GameObject Plyr1;
    public GameObject Plyr2;
    public GameObject DlgBar;
    public GameObject Txt1;
    public GameObject Txt2;
    public GameObject ThisObjPrnt;

    private GameManager _GameManager;

    // Use this for initialization
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        P_BtnFlsr.SetActive(false);
        _AnimationCam.Play(AnimationNameCam);
        _AnimationPlyr.Play(AnimationNamePlyr);
        Bear1.SetActive(true);
        DlgBar.SetActive(true);
        Txt1.SetActive(true);
        _AnimationBear.Play(AnimationNameBear);
        yield return new WaitForSeconds(4.0f);  // 4 second wait
        DlgBar.SetActive(false);
        Txt1.SetActive(false);
        // Gaps: Txt1 runs from 0 to 4 s, the bar is off until 6 s, Txt2 runs to 10 s, then 2 s
        // more pass before the hand-over.
        yield return new WaitForSeconds(2.0f);
        DlgBar.SetActive(true);
        Txt2.SetActive(true);
        yield return new WaitForSeconds(4.0f);
        DlgBar.SetActive(false);
        Txt2.SetActive(false);
        yield return new WaitForSeconds(2.0f);
        P_BtnFlsr.SetActive(true);
        Bear1.SetActive(false);
        StoneAfterAnim.SetActive(true);
        CnvsHlf.SetActive(false);
        Cam2.SetActive(true);
        Cam1.SetActive(false);
        Plyr2.SetActive(true);
        Plyr1.SetActive(false);
        _GameManager.GetState(GameState.InGame);
        Destroy(gameObject);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            StartCoroutine("CutScene");
        }
    }
}
