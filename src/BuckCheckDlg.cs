/*
 * Runs a timed cut scene when an object tagged Player enters this object's 2D trigger. It hands
 * GameState.InCutScene to the GameManager and plays one Animator state. It then shows two dialogue
 * texts in turn under a dialogue bar, hides the parent object and hands back GameState.InGame.
 */
using UnityEngine;
using System.Collections;

public class BuckCheckDlg : MonoBehaviour
{
	public Animator _Animation1St;
	public string AnimationName1St;
	
	public GameObject DlgBar;
	public GameObject Txt1;
	public GameObject Txt2;
	public GameObject ThisObjPrnt;
	
	GameManager _GameManager;
	void Start ()
    {
        _GameManager =FindObjectOfType<GameManager>();
	}
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        _Animation1St.Play(AnimationName1St);
        // Waits use scaled game time and add up to 2.5 + 4.5 + 4.5 + 0.5 = 12 seconds from trigger
        // to the state reset.
        yield return new WaitForSeconds(2.5f);

        DlgBar.SetActive(true);
        Txt1.SetActive(true);

        yield return new WaitForSeconds(4.5f);
        Txt2.SetActive(true);
        Txt1.SetActive(false);

        yield return new WaitForSeconds(4.5f);
        DlgBar.SetActive(false);
        Txt2.SetActive(false);

        yield return new WaitForSeconds(0.5f);

        // Switching off the parent also stops this coroutine, but only at its next yield, so the
        // state reset below still runs.
        ThisObjPrnt.SetActive(false);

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
