/*
 * The fifth bear cutscene runs when a collider tagged Respawn enters the trigger. BearCldr5 and
 * Bear10 are hidden, and Bear11 plays pe5 while the player plays FireOnBearFace. After 5 s Bear11
 * is frozen and swapped for Bear12 playing rf6, and InGame is handed back to the GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrtctBearEyesFive : MonoBehaviour
{
    public Animator _Player;
    public Animator _Bear12Anim;
    public GameObject Bear12;
    public Animator _Bear11Anim;
    public GameObject Bear11;
    public GameObject Bear10;
    public Animator _Bear10Anim;
    public GameObject BearCldr5;
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        // This resets the speed to 1, since the end of this cutscene leaves Bear11's animator at
        // 0.
        _Bear11Anim.speed = 1;
        BearCldr5.SetActive(false);
        Bear11.SetActive(true);
        Bear10.SetActive(false);
        _Player.Play("FireOnBearFace");
        _Bear11Anim.Play("pe5");
        // Bear10 is hidden, and its animator is frozen at 0 here.
        _Bear10Anim.speed = 0;
        yield return new WaitForSeconds(5);
        _Bear11Anim.speed = 0;
        Bear11.SetActive(false);
        Bear12.SetActive(true);
        _Bear12Anim.speed = 1;
        _Bear12Anim.Play("rf6");
        _GameManager.GetState(GameState.InGame);
    }
    void OnTriggerEnter2D(Collider2D other)  
    {
        if(other.tag == "Respawn")
        {
            // Each entry of a Respawn-tagged collider starts another run.
            StartCoroutine("CutScene");
        }
    }
}
