/*
 * When an object tagged Player enters the trigger, CutScene calls GetState with InCutScene and
 * shows DialogBar from 0.5 s to 4.5 s. It then hides the bar, DlgCntrlr and ThisObj and calls
 * GetState with InGame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NearHiddenDoorDlg : MonoBehaviour
{
    public GameObject DlgCntrlr, DialogBar, ThisObj;
    GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {

        _GameManager.GetState(GameState.InCutScene);

        yield return new WaitForSeconds(0.5f);

        DialogBar.SetActive(true);

        yield return new WaitForSeconds(4);

        DialogBar.SetActive(false);
        DlgCntrlr.SetActive(false);
        ThisObj.SetActive(false);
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
