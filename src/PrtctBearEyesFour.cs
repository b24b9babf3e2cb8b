/*
 * The fourth bear cutscene runs when a collider tagged Finish enters the trigger. BearCldr4 and
 * Bear8 are hidden, and Bear9 plays pe4 while the player plays FireOnBearFace. After 5 s Bear9 is
 * frozen and swapped for Bear10 playing rf5, and InGame is handed back to the GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrtctBearEyesFour : MonoBehaviour
{
    public Animator _Player;
    public Animator _Bear10Anim;
    public GameObject Bear10;
    public Animator _Bear9Anim;
    public GameObject Bear9;
    public GameObject Bear8;
    public Animator _Bear8Anim;
    public GameObject BearCldr4;
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
       _GameManager.GetState(GameState.InCutScene);
        // This resets the speed to 1, since the end of this cutscene leaves Bear9's animator at 0.
        _Bear9Anim.speed = 1;
        BearCldr4.SetActive(false);
        Bear9.SetActive(true);
        Bear8.SetActive(false);
       _Player.Play("FireOnBearFace");
        _Bear9Anim.Play("pe4");
        // Bear8 is hidden, and its animator is frozen at 0 here.
        _Bear8Anim.speed = 0;
        yield return new WaitForSeconds(5);
        _Bear9Anim.speed = 0;
        Bear9.SetActive(false);
        Bear10.SetActive(true);
        _Bear10Anim.speed = 1;
        _Bear10Anim.Play("rf5");
        _GameManager.GetState(GameState.InGame);
    }
    void OnTriggerEnter2D(Collider2D other)  
    {
        if(other.tag == "Finish")
        {
            // Each entry of a Finish-tagged collider starts another run.
            StartCoroutine("CutScene");
        }
    }
}
