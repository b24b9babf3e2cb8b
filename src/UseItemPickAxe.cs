/*
 * Using the pick axe from slot Number swaps the locked toolbox for the unlocked one and reveals
 * the iron cutter and tape item. It also enables TlbxInActvr and hides the toolbox dialog and the
 * pick axe.
 */
using UnityEngine;

public class UseItemPickAxe : MonoBehaviour
{

    public int Number;
    private GetKey _GetKey;
    public GameObject PickAxe;
    public GameObject ToolBoxlock;
    public GameObject ToolBoxUnlock;
    public GameObject TlbxInActvr;
    public GameObject ToolBoxDlg;
    public GameObject IronCutterAndElectTapeItem;

    // Use this for initialization
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        // Only KeyEnabled is read here; the key array is left untouched.
        if (_GetKey.KeyEnabled[Number])
        {
            ToolBoxUnlock.SetActive(true);
            IronCutterAndElectTapeItem.SetActive(true);
            TlbxInActvr.SetActive(true);
            ToolBoxlock.SetActive(false);
            ToolBoxDlg.SetActive(false);
            PickAxe.SetActive(false);
        }
    }
}
