/*
 * Plays a two-line dialogue when a Player-tagged object enters the trigger, giving the GameManager
 * GameState.InCutScene at the start and GameState.InGame after about 8 seconds.
 */
using UnityEngine;
using System.Collections;

public class InLumbringDlg : MonoBehaviour
{
	public GameObject DlgBar;
	public GameObject Txt1;
	public GameObject Txt2;
	
	GameManager _GameManager;
	void Start ()
    {
        _GameManager =FindObjectOfType<GameManager>();
	}
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);

        DlgBar.SetActive(true);
        Txt1.SetActive(true);

        yield return new WaitForSeconds(4f);
        Txt2.SetActive(true);
        Txt1.SetActive(false);

        yield return new WaitForSeconds(4f);
        DlgBar.SetActive(false);
        Txt2.SetActive(false);

        // No yield follows this, so disabling the object here does not stop the coroutine before
        // the state reset.
        gameObject.SetActive (false);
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
