/*
 * Using the iron cutter from slot Number plays a short elevator-fence cutscene. Control and
 * footstep sounds go off, the elevator plays CuttedLook, and the cutter and its key entry are
 * hidden. After 1 s the second animation plays. At 3.2 s the zoom objects turn off, control and
 * sounds return, and this object destroys itself.
 */
using UnityEngine;
using System.Collections;

public class UseItemIronCutter : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject Move_Falser;
    public GameObject WalkSnd;
    public GameObject RunSnd;
    public GameObject P_BtnFlsr;
    public Animator _Elevator;
    public GameObject IronCutter;
    public GameObject ElvtrN1;
    public GameObject ElvtrOpndFanceActvr;
    public Animator _AnimationName;
    public string AnimationName;
    public GameObject CutLockSndActvr;
    public GameObject Zoom3ElvtrChanges;
    public GameObject Zoom3ElvtrChangesCntrlr;
    public GameObject AreaLmtrForZoom;
    public GameObject AreaLmtrForZoomPrnt;
    private GameManager _GameManager;

    // Use this for initialization
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        Move_Falser.SetActive(true);
        P_BtnFlsr.SetActive(false);
        _Elevator.Play("CuttedLook");
        WalkSnd.SetActive(false);
        RunSnd.SetActive(false);
        AreaLmtrForZoom.SetActive(true);
        ElvtrOpndFanceActvr.SetActive(true);
        IronCutter.SetActive(false);
        ElvtrN1.SetActive(false);
        // Hiding the key object here leaves KeyEnabled unchanged in this code.
        _GetKey.key[Number].SetActive(false);
        Zoom3ElvtrChanges.SetActive(true);

        yield return new WaitForSeconds(1.0f);
        _AnimationName.Play(AnimationName);
        yield return new WaitForSeconds(2.2f);
        P_BtnFlsr.SetActive(true);
        this.Zoom3ElvtrChangesCntrlr.SetActive(false);
        this.AreaLmtrForZoomPrnt.SetActive(false);
        WalkSnd.SetActive(true);
        RunSnd.SetActive(true);
        Move_Falser.SetActive(false);
        Destroy(gameObject);
    }
    public void Use()
    {
        // Number must index both KeyEnabled and key; when the slot is not enabled, nothing
        // happens.
        if (_GetKey.KeyEnabled[Number])
        {
            StartCoroutine("CutScene");

        }
    }
}
