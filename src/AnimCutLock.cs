/*
 * Plays a short cutscene. It hands GameState.InCutScene to the GameManager, turns on the zoom
 * object, waits 1 s, plays the named animator state, waits 2.2 s more, hides the zoom controller
 * and hands back InGame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AnimCutLock : MonoBehaviour
{
    public Animator _AnimationName;
    public string AnimationName;
    public GameObject CutLockSndActvr;
    public GameObject Zoom3ElvtrChanges;
    public GameObject Zoom3ElvtrChangesCntrlr;
    public GameObject ThisObjPrnt;
     private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        // CutScene reads _GameManager, so it is looked up once here before Update can start any
        // run.
        _GameManager = FindObjectOfType<GameManager>();  
    }

 public IEnumerator CutScene()
    {
       _GameManager.GetState(GameState.InCutScene);        
        Zoom3ElvtrChanges.SetActive(true);
        yield return new WaitForSeconds(1);
        _AnimationName.Play(AnimationName);
        yield return new WaitForSeconds(2.2f);
        Zoom3ElvtrChangesCntrlr.SetActive(false);
        _GameManager.GetState(GameState.InGame);
    }
    // Update is called once per frame
    void Update()
    {
        // Update runs on every frame while this component is enabled, so the sound activator is
        // set and a new CutScene run is started on each frame.
        CutLockSndActvr.SetActive(true);
        StartCoroutine("CutScene");
    }
}
