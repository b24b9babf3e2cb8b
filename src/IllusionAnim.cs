using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class IllusionAnim : MonoBehaviour
{
    public Animator _AnimationName1;
    public string AnimationName1;
    public Animator _AnimationName2;
    public string AnimationName2;
    public GameObject Illusion;
    public GameObject DlgBar;
    public GameObject Txt;
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        // Input stays locked for ten seconds in all, six of animation and four of dialog.
        _GameManager.GetState(GameState.InCutScene);
        _AnimationName1.Play(AnimationName1);
        _AnimationName2.Play(AnimationName2);
        yield return new WaitForSeconds(6);
        Illusion.SetActive(false);
        DlgBar.SetActive(true);
        Txt.SetActive(true);
        yield return new WaitForSeconds(4);
        DlgBar.SetActive(false);
        Txt.SetActive(false);
        // This object turns itself off before the state is restored. Unity stops its coroutine
        // only at the next yield, so the next line still runs.
        gameObject.SetActive(false);
        _GameManager.GetState(GameState.InGame);
    }
    void OnTriggerEnter2D(Collider2D other) 
    {
        // Only the player starts the scene, and it can start again if the player re-enters during
        // the run.
        if(other.tag == "Player")
        {
            StartCoroutine("CutScene");
        }
    }
}
