/*
 * Update watches DeerRghtThread each frame, and once it is active a timed dialog switch runs.
 * DeerDlg1 gives way to DeerDlg2, DeskOpndDlg appears at 1.5 s, and DeskOpndDlgChild gives way to
 * AllClcDlgs at 5.5 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RedLghtOnDlg : MonoBehaviour
{
    public GameObject DlgCndTakelCntrlr;
    public GameObject DeerRghtThread, DeskOpndDlg, DeskOpndDlgChild, DeerDlg1, DeerDlg2, AllClcDlgs,CndlInDeskCheck;

    // Start is called before the first frame update
    void Start()
    {

    }
    public IEnumerator CutScene()
    {
        // Disabling the component stops Update, so the coroutine is started only once. The
        // coroutine itself keeps running while the component is disabled.
        enabled = false;
        DeerDlg1.SetActive(false);
        DeerDlg2.SetActive(true);
        CndlInDeskCheck.SetActive(false);
        DlgCndTakelCntrlr.SetActive(true);
        yield return new WaitForSeconds(1.5f);

        DeskOpndDlg.SetActive(true);
        yield return new WaitForSeconds(4);
        DeskOpndDlgChild.SetActive(false);
        AllClcDlgs.SetActive(true);
    }
    void Update()
    {
        if (DeerRghtThread.activeInHierarchy)
            StartCoroutine("CutScene");
    }
    
}
