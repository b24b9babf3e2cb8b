/*
 * Shows a single dialogue text for 4 seconds when a Player-tagged object enters the trigger, with
 * GameState.InCutScene and GameState.InGame handed to the GameManager around it, then disables its
 * own object.
 */
using UnityEngine;
using System.Collections;

public class LumberCheckDlg : MonoBehaviour
{
	public GameObject DlgBar;
	public GameObject Txt1;
	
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
        DlgBar.SetActive(false);
        Txt1.SetActive(false);

        gameObject.SetActive (false);
        _GameManager.GetState(GameState.InGame);
    }
	 void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            // The coroutine is started by name, so renaming CutScene means changing this string
            // too.
            StartCoroutine("CutScene");
        }
    }
}
