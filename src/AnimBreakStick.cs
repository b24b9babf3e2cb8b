/*
 * When the Player enters this trigger, plays a player animation and a two-line dialog: Txt1 for
 * 3.5 s, then Txt2 for 4 s. The GameManager is held in the cutscene state for the whole 7.5 s,
 * then returned to InGame, and ThisObjPrnt is switched off.
 */
using UnityEngine;
using System.Collections;

public class AnimBreakStick : MonoBehaviour
{
    public Animator _AnimationPlyr;
    public string AnimationNamePlyr;
    public GameObject DlgBar;
    public GameObject Txt1;
    public GameObject Txt2;
    public GameObject ThisObjPrnt;
    private GameManager _GameManager;

    void Start()
    {
        // Cached once for CutScene to use, so a GameManager must be active at Start.
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        _AnimationPlyr.Play(AnimationNamePlyr);
        DlgBar.SetActive(true);
        Txt1.SetActive(true);
        yield return new WaitForSeconds(3.5f);
        Txt1.SetActive(false);
        Txt2.SetActive(true);
        yield return new WaitForSeconds(4.0f);
        DlgBar.SetActive(false);
        Txt2.SetActive(false);
        _GameManager.GetState(GameState.InGame);
        ThisObjPrnt.SetActive(false);
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            // The coroutine is started by name, so the string must match the method, and each
            // entry by the Player starts a new run.
            StartCoroutine("CutScene");
        }
    }
}
