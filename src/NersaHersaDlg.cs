/*
 * Cycles three dialogue texts under a dialogue bar for 3 + 3 + 4 = 10 seconds when a Player-tagged
 * object enters the trigger, then disables ThisObjPrnt.
 */
using UnityEngine;
using System.Collections;

public class NersaHersaDlg : MonoBehaviour
{
	public GameObject DlgBar;
	public GameObject Txt1;
	public GameObject Txt2;
	public GameObject Txt3;
	public GameObject ThisObjPrnt;
	
	GameManager _GameManager;
	void Start ()
    {
        _GameManager =FindObjectOfType<GameManager>();
	}
    public IEnumerator CutScene()
    {
        DlgBar.SetActive(true);
        Txt1.SetActive(true);

        // Each swap shows the next text before hiding the previous one in the same frame, so the
        // bar never shows an empty gap.
        yield return new WaitForSeconds(3f);
        Txt2.SetActive(true);
        Txt1.SetActive(false);

        yield return new WaitForSeconds(3f);
        Txt3.SetActive(true);
        Txt2.SetActive(false);

        yield return new WaitForSeconds(4f);
        Txt3.SetActive(false);
        DlgBar.SetActive(false);
        // This is the last step, so nothing is cut short if this object lives under ThisObjPrnt.
        ThisObjPrnt.SetActive(false);
    }
	 void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            StartCoroutine("CutScene");
        }
    }
}
