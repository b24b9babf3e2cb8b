/*
 * Shows a three-line dialogue when a Player-tagged object enters the trigger. It hides P_BtnFlsr
 * and passes GameState.InCutScene to the GameManager for the 12 seconds it runs. It then restores
 * the button, disables this object and passes GameState.InGame.
 */
using UnityEngine;
using System.Collections;

public class CantPassBridgeDlg : MonoBehaviour
{
	public GameObject DlgBar;
	public GameObject Txt1;
	public GameObject Txt2;
	public GameObject Txt3;
	public GameObject P_BtnFlsr;
	
	GameManager _GameManager;
	void Start ()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        P_BtnFlsr.SetActive(false);
        DlgBar.SetActive(true);
        Txt1.SetActive(true);

        yield return new WaitForSeconds(4f);
        Txt2.SetActive(true);
        Txt1.SetActive(false);

        yield return new WaitForSeconds(4f); 
        Txt2.SetActive(false);
        Txt3.SetActive(true);

        yield return new WaitForSeconds(4f);

        P_BtnFlsr.SetActive(true);
        DlgBar.SetActive(false);
        Txt3.SetActive(false);

        // Deactivating this object stops the coroutine only at its next yield, so the GetState
        // call that follows still runs.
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
