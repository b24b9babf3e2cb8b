/*
 * When an object tagged Player enters the trigger, this plays a two-line dialog. CutScene calls
 * GetState with InCutScene, plays the player animator state and steps through timed text before
 * calling GetState with InGame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NoNeedCandalDlg : MonoBehaviour
{
    public Animator _AnimationPlyr;
    public string AnimationNamePlyr;
    public GameObject PlyrHlf, Plyr, ThisObjPrnt;
    public GameObject DialogBar, Txt1, Txt2;
    GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {

        _GameManager.GetState(GameState.InCutScene);
        _AnimationPlyr.Play(AnimationNamePlyr);

        // The bar and Txt1 appear at 1 s, Txt2 replaces Txt1 at 5 s, and everything closes at 9 s.
        yield return new WaitForSeconds(1);

        DialogBar.SetActive(true);
        Txt1.SetActive(true);

        yield return new WaitForSeconds(4);

        Txt1.SetActive(false);
        Txt2.SetActive(true);

        yield return new WaitForSeconds(4);

        Txt1.SetActive(false);
        DialogBar.SetActive(false);
        Txt2.SetActive(false);

        // PlyrHlf is swapped for Plyr before InGame is passed to GetState.
        PlyrHlf.SetActive(false);
        Plyr.SetActive(true);

        ThisObjPrnt.SetActive(false);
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
