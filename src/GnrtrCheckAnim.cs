/*
 * On Player contact, plays one animation and holds the GameManager in the cutscene state for 16 s.
 * It then deactivates this object and returns the GameManager to InGame.
 */
using UnityEngine;
using System.Collections;

public class GnrtrCheckAnim : MonoBehaviour
{

    public Animator _Animation1St;
    public string AnimationName1St;
    private GameManager _GameManager;

    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        _Animation1St.Play(AnimationName1St);
        yield return new WaitForSeconds(16.0f);
        // Deactivation stops this coroutine only at its next yield, so the InGame call below still
        // runs.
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
