/*
 * Runs the fence-opening cutscene. It turns on Move_Falser and the zoom objects and turns off
 * P_BtnFlsr and the walk and run sounds. After 1 s it plays the named animation, and after another
 * 6 s it undoes those switches. The run takes 7 s in total and ends by destroying this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AnimFancesOpnd : MonoBehaviour
{
    public GameObject P_BtnFlsr;
    public GameObject WalkSnd;
     public GameObject RunSnd;
    public GameObject FootSndActvr;
    public Animator _AnimationName;
    public string AnimationName;
     public GameObject FancsOpndSndActvr;
    public GameObject Zoom3ElvtrChanges;
    public GameObject Zoom3ElvtrChangesCntrlr;
    public GameObject Move_Falser;
    public GameObject AreaLmtrForZoom;
    public GameObject AreaLmtrForZoomPrnt;
     private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();  
    }
     public IEnumerator CutScene()
    {
        Move_Falser.SetActive(true); 
        P_BtnFlsr.SetActive(false);
        WalkSnd.SetActive(false);
        RunSnd.SetActive(false);
        AreaLmtrForZoom.SetActive(true);
        Zoom3ElvtrChanges.SetActive(true);
        yield return new WaitForSeconds(1);
        _AnimationName.Play(AnimationName);
        // The scene is restored 7 s after CutScene begins: 1 s before the animation plus these 6
        // s.
        yield return new WaitForSeconds(6);
        P_BtnFlsr.SetActive(true);
        WalkSnd.SetActive(true);
        RunSnd.SetActive(true);
        AreaLmtrForZoomPrnt.SetActive(false);
        Zoom3ElvtrChangesCntrlr.SetActive(false);
     
        Move_Falser.SetActive(false);
        // Removing the object ends this coroutine and any later runs that Update started while the
        // first one was waiting.
        Destroy(gameObject);
    }
    // Update is called once per frame
    void Update()
    {
        FancsOpndSndActvr.SetActive(true);
        StartCoroutine("CutScene");
    }
}
