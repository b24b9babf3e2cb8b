/*
 * The second bear cutscene runs when a collider tagged BearAtack enters the trigger. BearCldr2 and
 * Bear4 are hidden, and Bear5 plays ProtectEyes8 while the player plays FireOnBearFace. After 5 s
 * Bear5 is frozen and swapped for Bear6 playing rf3, and InGame is handed back to the GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrtctBearEyesSCND : MonoBehaviour
{
    public Animator _Player;
    public Animator _Bear6Anim;
    public GameObject Bear6;
    public Animator _Bear5Anim;
    public GameObject Bear5;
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
        // This resets the speed to 1, since the end of this cutscene leaves Bear5's animator at 0.
        _Bear5Anim.speed = 1;
        BearCldr2.SetActive(false);
        Bear5.SetActive(true);
        Bear4.SetActive(false);
        _Player.Play("FireOnBearFace");
        _Bear5Anim.Play("ProtectEyes8");
        // Bear6's animator is held at 0 during the wait and set back to 1 just before rf3 plays.
        _Bear6Anim.speed = 0;
        yield return new WaitForSeconds(5);
        _Bear5Anim.speed = 0;
        Bear5.SetActive(false);
        Bear6.SetActive(true);
        _Bear6Anim.speed = 1;
        _Bear6Anim.Play("rf3");
        _GameManager.GetState(GameState.InGame);
    }
    void OnTriggerEnter2D(Collider2D other)  
    {
        if(other.tag == "BearAtack")
        {
            // Each entry of a BearAtack-tagged collider starts another run.
            StartCoroutine("CutScene");
        }
    }
}
