/*
 * Applies the tape to the power box. When the GetKey slot at Number is enabled, Use swaps PwrBox1
 * for PwrBox2 and enables ElvrDwnrBtnActvr. It also shows the six Rttrs objects in place of
 * StcksRttrs and hides the dialog, the tape and the GetKey entry at Number.
 */
using UnityEngine;

public class UseItemElcTape : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject ElvrDwnrBtnActvr;
    public GameObject StcksRttrs;
    public GameObject PwrBoxDlg;
    public GameObject Rttrs1;
    public GameObject Rttrs2;
    public GameObject Rttrs3;
    public GameObject Rttrs4;
    public GameObject Rttrs5;
    public GameObject Rttrs6;
    public GameObject ElcTape;
    public GameObject PwrBox1;
    public GameObject PwrBox2;
    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }
     

    public void Use()
    {
        // If the slot is not enabled, nothing changes.
        if(_GetKey.KeyEnabled[Number])
        {
            PwrBox2.SetActive(true);
            ElvrDwnrBtnActvr.SetActive(true);
            StcksRttrs.SetActive(false);
            Rttrs1.SetActive(true);
            Rttrs2.SetActive(true);
            Rttrs3.SetActive(true);
            Rttrs4.SetActive(true);
            Rttrs5.SetActive(true);
            Rttrs6.SetActive(true);
            PwrBoxDlg.SetActive(false);
            ElcTape.SetActive(false);
            PwrBox1.SetActive(false);
            // The same Number indexes both KeyEnabled and key.
            _GetKey.key[Number].SetActive(false);
        }
    }
}
