/*
 * Opens the box with the key. Use checks that the GetKey slot at Number is enabled, shows the zoom
 * background and starts CutScene. CutScene hands InCutScene to the GameManager, hides P_BtnFlsr,
 * plays the key sound at 1 s and shows the opened sprite at 2.3 s. At 3.8 s it restores the scene
 * with the box open and hands back InGame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UseBuckKey : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject P_BtnFlsr;
    public GameObject BuckKey;
    public GameObject OpndBuck;
    public GameObject OpndBuckActiver;
    public AudioClip BuckKeySound_AC;
    public AudioSource BuckKeySound_AS;
    public GameObject OpndBuckZoomBG;
    public GameObject OpndBuckSprt;
    private GameManager _GameManager;

// Start is called before the first frame update
    void Start()
    {
        // The clip is bound once here so that CutScene only needs to call Play().
        BuckKeySound_AS.clip = BuckKeySound_AC;
        _GetKey = FindObjectOfType<GetKey>();
        _GameManager = FindObjectOfType<GameManager>();  
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);      
        P_BtnFlsr.SetActive(false);
        yield return new WaitForSeconds(1);
        BuckKeySound_AS.Play();
     
        yield return new WaitForSeconds(1.3f);
        OpndBuckSprt.SetActive(true);
     
        yield return new WaitForSeconds(1.5f);
        P_BtnFlsr.SetActive(true);
        // This hides the zoom background that Use turned on before starting the coroutine.
        OpndBuckZoomBG.SetActive(false);
        OpndBuckSprt.SetActive(false);
        OpndBuck.SetActive(true);
        BuckKey.SetActive(false);
        OpndBuckActiver.SetActive(false);
        // Hides the GetKey object at the same Number index that Use checked.
        _GetKey.key[Number].SetActive(false);
        _GameManager.GetState(GameState.InGame);
    }
    public void Use()
    {
        // If the slot is not enabled, Use does nothing and the zoom background stays hidden.
        if(_GetKey.KeyEnabled[Number])
        {
            OpndBuckZoomBG.SetActive(true);
           StartCoroutine("CutScene"); 
          
        } 
    }  
}
