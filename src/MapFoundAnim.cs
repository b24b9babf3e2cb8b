/*
 * Runs a 33-second cut scene on Player contact. It hides P_BtnFlsr, DarkAndLightAll and the
 * dialogue bar, switches from Camera1 to CameraHlf with CnvsHlf and MapSymbul shown, and starts
 * three Animator states at once. Afterwards it restores these objects in two steps, shows MapDlg,
 * disables itself and hands GameState.InGame to the GameManager.
 */
using UnityEngine;
using System.Collections;

public class MapFoundAnim : MonoBehaviour
{
	public GameObject P_BtnFlsr;
	public Animator _Animation1St;
	public string AnimationName1St;
	public GameObject MapDlg;
	
	public Animator _Animation2Nd;
	public string AnimationName2Nd;
	public Animator _Animation3Rd;
	public string AnimationName3Rd;
	public GameObject CameraHlf;
	public GameObject Camera1;
	public GameObject CnvsHlf;
	public GameObject Cnvs1;
	public GameObject DlgBar;
	public GameObject Player;
    public GameObject DarkAndLightAll;
    public GameObject MapSymbul;
    GameManager _GameManager;
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        P_BtnFlsr.SetActive(false);
        MapSymbul.SetActive(true);
        DarkAndLightAll.SetActive(false);
        DlgBar.SetActive(false);
        CameraHlf.SetActive(true);
        Camera1.SetActive(false);
        CnvsHlf.SetActive(true);
        _Animation1St.Play(AnimationName1St);
        _Animation2Nd.Play(AnimationName2Nd);
        _Animation3Rd.Play(AnimationName3Rd);

		// DarkAndLightAll returns at 32 s, one second before the cameras, canvas and map symbol
		// are switched back.
		yield return new WaitForSeconds (32f);
        DarkAndLightAll.SetActive(true);
        yield return new WaitForSeconds(1f);
        P_BtnFlsr.SetActive(true);
        MapDlg.SetActive(true);
        CameraHlf.SetActive(false);
		Camera1.SetActive (true);
		CnvsHlf.SetActive (false);
        MapSymbul.SetActive(false);
        gameObject.SetActive(false);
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
