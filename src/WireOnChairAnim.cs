/*
 * When an object tagged Player enters the trigger, this runs a short scripted sequence and hides
 * P_BtnFlsr and PaintingBtn until it ends. CutScene plays two animator states in turn and swaps
 * PlyrHlf for Plyr1 and WireOnGrnd for WireOnChair. It steps through two dialog objects, then
 * deactivates ThisObjCntrlr and calls GetState with InGame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WireOnChairAnim : MonoBehaviour
{
    public GameObject P_BtnFlsr, PaintingBtn;
    public Animator _Animator1St;
    public string AnimationName1St;
    public Animator _Animator2Nd;
    public string AnimationName2Nd;
    public GameObject PlyrHlf, Plyr1, ThisObjCntrlr;
    public GameObject DlgOne,DlgTwo,WireOnChair,WireOnGrnd;
    GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        P_BtnFlsr.SetActive(false);
        PaintingBtn.SetActive(false);
        _Animator1St.Play(AnimationName1St);
        DlgOne.SetActive(true);
        // DlgOne shows from 0 s to 4 s, and the player and wire swap happens at 2.69 s. DlgTwo
        // shows from 4 s until the end at 8 s.
        yield return new WaitForSeconds(2.69f);
        Plyr1.SetActive(true);
        PlyrHlf.SetActive(false);
        _Animator2Nd.Play(AnimationName2Nd);
        WireOnChair.SetActive(true);
        WireOnGrnd.SetActive(false);
        yield return new WaitForSeconds(1.31f);
        DlgOne.SetActive(false);
        DlgTwo.SetActive(true);
        yield return new WaitForSeconds(4);
        PaintingBtn.SetActive(true);
        P_BtnFlsr.SetActive(true);
        DlgTwo.SetActive(false);
        ThisObjCntrlr.SetActive(false);
        _GameManager.GetState(GameState.InGame);
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {

            StartCoroutine("CutScene");

        }
    }
}
