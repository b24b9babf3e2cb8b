/*
 * Runs the elevator-door cutscene. It turns on Move_Falser and the zoom objects and turns off
 * P_BtnFlsr and the footstep sounds. After 1 s it plays the named animation, and after another
 * 4.07 s it reverses those switches. The whole run takes 5.07 s and ends by destroying this
 * object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AnimElvrDoorOpnd : MonoBehaviour
{
     public GameObject P_BtnFlsr;
    public GameObject FootSndActvr;
    public Animator _AnimationName;
    public string AnimationName;
     public GameObject OpndDoorsSndActvr;
    public GameObject Zoom3ElvtrChanges;
    public GameObject Zoom3ElvtrChangesCntrlr;
    public GameObject ThisObjPrnt;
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
        FootSndActvr.SetActive(false);
        AreaLmtrForZoom.SetActive(true);
        Zoom3ElvtrChanges.SetActive(true);
       yield return new WaitForSeconds(1);
        _AnimationName.Play(AnimationName);
        // 4.07 s is the wait after the animation starts, so the scene is restored 5.07 s after
        // CutScene begins.
        yield return new WaitForSeconds(4.07f);
        P_BtnFlsr.SetActive(true);
        Zoom3ElvtrChangesCntrlr.SetActive(false);
        AreaLmtrForZoomPrnt.SetActive(false);
        FootSndActvr.SetActive(true);
        Move_Falser.SetActive(false);
        // Destroying the object also ends every coroutine it started, including later runs still
        // waiting.
        Destroy(gameObject);
    }
    // Update is called once per frame
    void Update()
    {
        OpndDoorsSndActvr.SetActive(true);
        // A new CutScene is started on every frame until the Destroy at the end of the first run
        // removes this object.
        StartCoroutine("CutScene");
    }
}
