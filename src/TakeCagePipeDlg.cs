/*
 * On Player contact, hands GameState.InCutScene to the GameManager and plays one Animator state.
 * At 1.3 s, CagePipe and a one-line dialogue appear, and one second later Plyr replaces PlyrHlf.
 * After 3 more seconds the dialogue is hidden, ThisObjPrnt is disabled and GameState.InGame is
 * handed back, 5.3 s in total.
 */
using UnityEngine;
using System.Collections;

public class TakeCagePipeDlg : MonoBehaviour
{
	public Animator _Animation1St;
	public string AnimationName1St;
	
	public GameObject Plyr;
	public GameObject PlyrHlf;
	
	public GameObject DlgBar;
	public GameObject CagePipe;
	public GameObject Txt1;
	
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
        yield return new WaitForSeconds(1.3f);
        CagePipe.SetActive(true);

        DlgBar.SetActive(true);
        Txt1.SetActive(true);

        yield return new WaitForSeconds(1f);
        // Plyr is shown in the same frame that PlyrHlf is hidden, so the swap shows no frame
        // without either.
        Plyr.SetActive(true);
        PlyrHlf.SetActive(false);

        yield return new WaitForSeconds(3f);
        DlgBar.SetActive(false);
        Txt1.SetActive(false);
        // If this object sits under ThisObjPrnt, the coroutine stops at its next yield, so the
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
