/*
 * Plays the torch-making sequence as soon as this component starts. Start finds GameManager and
 * starts CutScene, which sets the cutscene state and switches the front hand to its torched
 * version. After four scaled seconds, CutScene returns the game to InGame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MoveFalserTorch : MonoBehaviour
{

    public Animator _Player;
    public GameObject FrntHndEmpty;
    public GameObject FrntHndTorched;
    public GameObject TorchItem;
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
         _GameManager = FindObjectOfType<GameManager>();
         StartCoroutine("CutScene");
    }

    

public IEnumerator CutScene()
{
    _GameManager.GetState(GameState.InCutScene);
    _Player.Play("Making Torch");
    FrntHndTorched.SetActive(true);
    FrntHndEmpty.SetActive(false);

    
    yield return new WaitForSeconds(4f);
    _GameManager.GetState(GameState.InGame);
}
}
