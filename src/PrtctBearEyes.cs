/*
 * When a collider tagged Bear enters the trigger, this cutscene runs. BearObject, Bear2 and
 * BearCldr1 are hidden, and Bear3 plays ProtectEyes5 while the player plays FireOnBearFace. After
 * 5 s Bear3 is swapped for Bear4 playing rf2, BearCldr2 is enabled and InGame is handed back.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrtctBearEyes : MonoBehaviour
{
    public Animator _Player;
    public GameObject BearObject;
    public Animator _Bear2Anim;
    public GameObject Bear2;
    public Animator _Bear3Anim;
    public GameObject Bear3;
    public GameObject Bear4;
    public Animator _Bear4Anim;
    public GameObject BearCldr1;
    public GameObject BearCldr2;
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
         _GameManager.GetState(GameState.InCutScene);
        BearObject.SetActive(false);
        // The speed is reset to 1 because the end of this cutscene leaves Bear3's animator at 0.
        _Bear3Anim.speed = 1;
        BearCldr1.SetActive(false);
        Bear2.SetActive(false);
        Bear3.SetActive(true);
        _Player.Play("FireOnBearFace");
        _Bear3Anim.Play("ProtectEyes5");
        // Bear4's animator is held at 0 during the wait and set back to 1 just before rf2 plays.
        _Bear4Anim.speed = 0;
        yield return new WaitForSeconds(5);
        _Bear3Anim.speed = 0;
        BearCldr2.SetActive(true);
        Bear3.SetActive(false);
        Bear4.SetActive(true);
        _Bear4Anim.speed = 1;
        _Bear4Anim.Play("rf2");
        _GameManager.GetState(GameState.InGame);
    }
    void OnTriggerEnter2D(Collider2D other)  
    {
        if(other.tag == "Bear")
        {
            // Each entry of a Bear-tagged collider starts another run.
            StartCoroutine("CutScene");
        }
    }
}
