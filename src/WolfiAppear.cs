/*
 * Plays a wolf ambush when an object tagged Player enters this trigger. The coroutine passes the
 * cutscene state to the GameManager and starts the wolf, attack-collider and player animations. It
 * shows the dialogue after 4 s and passes the in-game state 2 s later. Then it hides the dialogue
 * after another 0.5 s, 6.5 s in all.
 */
using UnityEngine;
using System.Collections;

public class WolfiAppear : MonoBehaviour 
{
    public Animator _PlayerDuct;
    public Animator _WolfiJump;
    public Animator _WolfApear;
    public Animator _WlfAtckCldr;

    public GameObject Wolfi;
    public GameObject IdlePlyrCldr;
    public GameObject DlgBar;
    public GameObject Txt1;

    private GameManager _GameManager;

    void Start()
        {
             _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        Wolfi.SetActive(true);
        _WolfiJump.Play("JumpAndAtack");
        _WolfApear.Play("WolfAppear");       
        _WlfAtckCldr.Play("DeActive");        
        _PlayerDuct.Play("Duct");
        yield return new WaitForSeconds(4f);
        DlgBar.SetActive(true);
        Txt1.SetActive(true);
        yield return new WaitForSeconds(2f);
        _WlfAtckCldr.Play("DeActive");
        _GameManager.GetState(GameState.InGame);
        IdlePlyrCldr.SetActive(true);       
        yield return new WaitForSeconds(.5f);
        DlgBar.SetActive(false);
        Txt1.SetActive(false);


    }
    

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        { 
        // Unity finds the coroutine by its name string, so renaming CutScene breaks this call
        // without a compile error.
        StartCoroutine("CutScene");  
        }
    }
}
