/*
 * The sixth bear cutscene runs when a collider tagged EditorOnly enters the trigger. BearCldr6 and
 * Bear12 are hidden, and Bear13 plays pe6 while the player plays FireOnBearFace. After 5 s Bear13
 * is frozen and swapped for Bear14 playing rf7, and InGame is handed back to the GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrtctBearEyesSix : MonoBehaviour
{
    public Animator _Player;
    public Animator _Bear14Anim;
    public GameObject Bear14;
    public Animator _Bear13Anim;
    public GameObject Bear13;
    public GameObject Bear12;
    public Animator _Bear12Anim;
    public GameObject BearCldr6;
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        // This resets the speed to 1, since the end of this cutscene leaves Bear13's animator at
        // 0.
        _Bear13Anim.speed = 1;
        BearCldr6.SetActive(false);
        Bear13.SetActive(true);
        Bear12.SetActive(false);
        _Player.Play("FireOnBearFace");
        _Bear13Anim.Play("pe6");
        // Bear12 is hidden, and its animator is frozen at 0 here.
        _Bear12Anim.speed = 0;
        yield return new WaitForSeconds(5);
        _Bear13Anim.speed = 0;
        Bear13.SetActive(false);
        Bear14.SetActive(true);
        _Bear14Anim.speed = 1;
        _Bear14Anim.Play("rf7");
        _GameManager.GetState(GameState.InGame);
    }
    void OnTriggerEnter2D(Collider2D other)  
    {
        if(other.tag == "EditorOnly")
        {
            // Each entry of an EditorOnly-tagged collider starts another run.
            StartCoroutine("CutScene");
        }
    }
}
