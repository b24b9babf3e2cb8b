/*
 * On Player contact, freezes the player in IDLE and plays a hidden-door dialog, opening the puzzle
 * panel partway through. At the end it restores movement and swaps in the puzzle back button.
 * Movement is blocked through the player's Move and DontMove flags together with Move_Falser.
 */
using UnityEngine;
using System.Collections;

public class ExminHiddenDoor : MonoBehaviour
{
    public GameObject Move_Falser;
    public Animator _PlayerAnim;
    private player _player;
    public GameObject ThisObj;
    public GameObject ClockLong3Dlg;
    public GameObject ExmnHdnDrDlgPrnt;
    public GameObject PuzzlePanel;
    public GameObject PzlBkBtnShape;
    public GameObject PzlBkBtn;
    public GameObject DialogBar1;
    public GameObject Txt1;
    public GameObject Txt2;
    public GameObject Txt3;
    public GameObject Txt4;
    public GameObject DialogBar2;
    public GameObject Txt5;
    public GameObject Txt6;
    private GameManager _GameManager;

    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
        // Needs an active object tagged Player with a player component at Start, since FindWithTag
        // returns null otherwise.
        _player = GameObject.FindWithTag("Player").GetComponent<player>();
    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        // Timeline: freeze at 0.1 s, dialog at 0.5 s, Txt1 to Txt4 for 4 s each, puzzle panel and
        // Txt5 at 16.5 s, Txt6 at 20.5 s, control back at 24.5 s.
        yield return new WaitForSeconds(0.1f);
        Move_Falser.SetActive(true);
        _player.Move = false;
        _player.DontMove = true;
        _PlayerAnim.Play("IDLE");
        ClockLong3Dlg.SetActive(false);
        yield return new WaitForSeconds(0.4f);
        DialogBar1.SetActive(true);
        Txt1.SetActive(true);
        yield return new WaitForSeconds(4.0f);
        Txt1.SetActive(false);
        Txt2.SetActive(true);
        yield return new WaitForSeconds(4.0f);
        Txt2.SetActive(false);
        Txt3.SetActive(true);
        yield return new WaitForSeconds(4.0f);
        Txt3.SetActive(false);
        Txt4.SetActive(true);
        yield return new WaitForSeconds(4.0f);
        DialogBar1.SetActive(false);
        Txt4.SetActive(false);
        // The puzzle panel opens while the second dialog bar is still showing, so Txt5 and Txt6
        // appear over it.
        PuzzlePanel.SetActive(true);
        DialogBar2.SetActive(true);
        Txt5.SetActive(true);
        yield return new WaitForSeconds(4.0f);
        Txt5.SetActive(false);
        Txt6.SetActive(true);
        yield return new WaitForSeconds(4.0f);
        Txt6.SetActive(false);
        // PzlBkBtnShape is replaced by PzlBkBtn only after the last line ends.
        PzlBkBtnShape.SetActive(false);
        PzlBkBtn.SetActive(true);
        ExmnHdnDrDlgPrnt.SetActive(false);
        _player.Move = true;
        _player.DontMove = false;
        ThisObj.SetActive(false);
        _GameManager.GetState(GameState.InGame);
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            StartCoroutine("CutScene");
        }
    }
}
