/*
 * On Player contact, plays three animations at once and waits 22 s in the cutscene state. It then
 * hands over from the first camera and half canvas to the second camera and Player1, and shows the
 * inventory and wall camera. Finally it restores P_BtnFlsr and deactivates this object before
 * returning to InGame.
 */
using UnityEngine;
using System.Collections;

public class WakeUpInMineAnim : MonoBehaviour
{

    public GameObject P_BtnFlsr;
    public GameObject PlayerHlf;
    public GameObject Player1;
    public GameObject Camra1;
    public GameObject Camra2;
    public GameObject CnvsHlf;
    public GameObject Cnvs1;
    public Animator _AnimN1;
    public string AnimN1;
    public Animator _AnimN2;
    public string AnimN2;
    public Animator _AnimN3;
    public string AnimN3;

    public GameObject Inventory;
    public GameObject WallCamera;
    private GameManager _GameManager;

    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        P_BtnFlsr.SetActive(false);
        _AnimN1.Play(AnimN1);
        _AnimN2.Play(AnimN2);
        _AnimN3.Play(AnimN3);
        yield return new WaitForSeconds(22.0f);
        Inventory.SetActive(true);
        Camra1.SetActive(false);
        Camra2.SetActive(true);
        Player1.SetActive(true);
        PlayerHlf.SetActive(false);
        CnvsHlf.SetActive(false);
        WallCamera.SetActive(true);
        P_BtnFlsr.SetActive(true);
        // SetActive(false) stops the coroutine only at its next yield, so the InGame call below
        // still runs.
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
