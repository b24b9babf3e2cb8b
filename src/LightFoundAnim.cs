/*
 * When an object tagged Player enters this trigger, the cutscene passes InCutScene to the
 * GameManager, plays the named animation, waits eight seconds, deactivates this object and passes
 * InGame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LightFoundAnim : MonoBehaviour
{
    public Animator _Animation1St;
    public string AnimationName1St;

    public GameObject Player;

    private GameManager _GameManager;

    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        _Animation1St.Play(AnimationName1St);

        yield return new WaitForSeconds(8);
        gameObject.SetActive(false);

        _GameManager.GetState(GameState.InGame);
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // Each entry before this object is deactivated starts another CutScene coroutine.
        if (other.tag == "Player")
        {
            StartCoroutine("CutScene");
        }
    }
}
