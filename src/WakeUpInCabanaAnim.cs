/*
 * When an object tagged Player enters the trigger, this runs an opening sequence and hides
 * P_BtnFlsr while it plays. At 24.2 s Player replaces PlayerHlf. At 29 s the button returns,
 * LvlNameAnim shows and CameraHlf and CnvsHlf give way to Camera. At 35.5 s GmMmanger is activated
 * and the _Anim state plays.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WakeUpInCabanaAnim : MonoBehaviour
{
    public GameObject P_BtnFlsr;
    public GameObject PlayerHlf, Player, CameraHlf,Camera,LvlNameAnim,CnvsHlf,GmMmanger;
    public Animator _Anim;
    public string Anim;
    GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        P_BtnFlsr.SetActive(false);

        yield return new WaitForSeconds(24.20f);
        Player.SetActive(true);
        PlayerHlf.SetActive(false);
        yield return new WaitForSeconds(4.8f);
        P_BtnFlsr.SetActive(true);
        LvlNameAnim.SetActive(true);
        CameraHlf.SetActive(false);
        Camera.SetActive(true);
        CnvsHlf.SetActive(false);
        yield return new WaitForSeconds(6.5f);
        GmMmanger.SetActive(true);
        _Anim.Play(Anim);

        // No yield follows, so the InGame call still runs after this object is deactivated.
        gameObject.SetActive(false);
        _GameManager.GetState(GameState.InGame);
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {

            StartCoroutine("CutScene");

        }
    }
}
