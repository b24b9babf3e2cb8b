/*
 * Once ActvdGnrtr is active, plays one animation and holds the GameManager in the cutscene state
 * before returning it to InGame.
 */
using UnityEngine;
using System.Collections;

public class DlgAftrActvGnetr : MonoBehaviour
{

    public Animator _Animation1St;
    public string AnimationName1St;
    private GameManager _GameManager;



    public GameObject ActvdGnrtr;

    // Use this for initialization
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        // Disabling the component stops Update from starting more runs, so only one CutScene
        // starts; a coroutine keeps running on a disabled component.
        enabled = false;
        _GameManager.GetState(GameState.InCutScene);
        _Animation1St.Play(AnimationName1St);
        // The game stays in the cutscene state for 16 seconds.
        yield return new WaitForSeconds(16.0f);
        _GameManager.GetState(GameState.InGame);
    }

    void Update()
    {
        if (ActvdGnrtr.activeInHierarchy)
        {
            StartCoroutine("CutScene");
        }
    }
}
