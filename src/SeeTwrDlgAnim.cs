/*
 * On Player contact, hands GameState.InCutScene to the GameManager, plays one Animator state and
 * shows two dialogue texts in turn. After a final 2 s pause it puts the _Player Animator into its
 * IDLE state, disables this object and hands back GameState.InGame. The whole run lasts 12
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class SeeTwrDlgAnim : MonoBehaviour
{
	public Animator _Animation1St;
	public string AnimationName1St;
	public GameObject DlgBar;
	public GameObject Txt1;
	public GameObject Txt2;
	public Animator _Player;
	
	GameManager _GameManager;
	void Start ()
    {
        _GameManager =FindObjectOfType<GameManager>();
	}
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        _Animation1St.Play(AnimationName1St);
        yield return new WaitForSeconds(2f);

        DlgBar.SetActive(true);
        Txt1.SetActive(true);

        yield return new WaitForSeconds(4f);
        Txt2.SetActive(true);
        Txt1.SetActive(false);

        yield return new WaitForSeconds(4f);
        Txt2.SetActive(false);
        DlgBar.SetActive(false);

        yield return new WaitForSeconds(2f);
        // The state name IDLE is hard-coded and has to exist in the _Player Animator's controller.
        _Player.Play("IDLE");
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
