/*
 * The third bear cutscene runs when a collider tagged Gear enters the trigger. BearCldr3 and Bear6
 * are hidden, and Bear7 plays pe3 while the player plays FireOnBearFace. After 5 s Bear7 is frozen
 * and swapped for Bear8 playing rf4, and InGame is handed back to the GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrtctBearEyesThree : MonoBehaviour
{
    public Animator _Player;
    public Animator _Bear8Anim;
    public GameObject Bear8;
    public Animator _Bear7Anim;
    public GameObject Bear7;
    public GameObject Bear6;
    public Animator _Bear6Anim;
    public GameObject BearCldr3;
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        // This resets the speed to 1, since the end of this cutscene leaves Bear7's animator at 0.
        _Bear7Anim.speed = 1;
        BearCldr3.SetActive(false);
        Bear6.SetActive(false);
        Bear7.SetActive(true);
        _Player.Play("FireOnBearFace");
        _Bear7Anim.Play("pe3");
        // Bear6 is hidden, and its animator is frozen at 0 here.
        _Bear6Anim.speed = 0;
        yield return new WaitForSeconds(5);
        _Bear7Anim.speed = 0;
        Bear7.SetActive(false);
        Bear8.SetActive(true);
        _Bear8Anim.speed = 1;
        _Bear8Anim.Play("rf4");
        _GameManager.GetState(GameState.InGame);
    }
    void OnTriggerEnter2D(Collider2D other)  
    {
        if(other.tag == "Gear")
        {
            // Each entry of a Gear-tagged collider starts another run.
            StartCoroutine("CutScene");
        }
    }
}
