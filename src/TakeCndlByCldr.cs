/*
 * Update runs CutScene when DlgBar is active in the hierarchy. CutScene hides DlgsByCldr and
 * DlgDeskOpnd and plays an animator state. At 1.6 s it swaps Plyr for Plyr1 and CndlInDesk for
 * CndlItem. At 4 s it shows CldrDskDlg, deactivates its own GameObject and calls GetState with
 * InGame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TakeCndlByCldr : MonoBehaviour
{
    public Animator _Animation1St;
    public string AnimationName1St;
    public GameObject Plyr, Plyr1, DlgsByCldr, DlgDeskOpnd;
    public GameObject CndlItem, DlgBar, CndlInDesk,CldrDskDlg;
    GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        // Disabling the component stops further Update calls, so later frames cannot start the
        // coroutine again.
        enabled = false;
        _GameManager.GetState(GameState.InCutScene);
        DlgsByCldr.SetActive(false);
        DlgDeskOpnd.SetActive(false);
        _Animation1St.Play(AnimationName1St);
        yield return new WaitForSeconds(1.6f);

        Plyr.SetActive(false);
        Plyr1.SetActive(true);

        CndlInDesk.SetActive(false);
        CndlItem.SetActive(true);



        yield return new WaitForSeconds(2.4f);
        CldrDskDlg.SetActive(true);

        gameObject.SetActive(false);

        _GameManager.GetState(GameState.InGame);
    }
    void Update()
    {
        // Started once by DlgBar becoming active, not by contact.
        if (DlgBar.activeInHierarchy)
            StartCoroutine("CutScene");
    }
}
