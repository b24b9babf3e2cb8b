/*
 * When an object tagged Player enters the trigger, this runs a long scripted sequence and hides
 * P_BtnFlsr and PaintingBtn while it plays. CutScene plays five animator states in order and
 * passes the active role from Plyr to Plyr2, then Plyr3 and finally Plyr4, toggling PhoneOnChair
 * and the arm objects in between. At the end it restores both buttons, deactivates its own
 * GameObject and calls GetState with InGame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnChairPhoneAnim : MonoBehaviour
{
    public GameObject P_BtnFlsr, PaintingBtn;
    public Animator _Animation1St;
    public string AnimationName1St;
    public Animator _Animation2Nd;
    public string AnimationName2Nd;
    public Animator _Animation3Rd;
    public string AnimationName3Rd;
    public Animator _Animation4Th;
    public string AnimationName4Th;
    public Animator _Animation5Th;
    public string AnimationName5Th;
    public GameObject ArmBhndPhoneP2, ArmBhndP2, ArmBhndPhoneP3, ArmBhndP3;
    public GameObject PhoneOnChair, Plyr, Plyr2,Plyr3,Plyr4;

    GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        P_BtnFlsr.SetActive(false);
        PaintingBtn.SetActive(false);

        _Animation1St.Play(AnimationName1St);


        // Times from the start: PhoneOnChair appears at 2.5 s and Plyr2 takes over at 4 s. The
        // third state starts at 32 s and the arm swap happens at 34 s. Plyr3 takes over at 35.5 s,
        // and the sequence ends at 44.5 s.
        yield return new WaitForSeconds(2.50f);

        PhoneOnChair.SetActive(true);

        yield return new WaitForSeconds(1.5f);

        Plyr2.SetActive(true);
        Plyr.SetActive(false);
        _Animation2Nd.Play(AnimationName2Nd);

        yield return new WaitForSeconds(28f);

        _Animation3Rd.Play(AnimationName3Rd);
        yield return new WaitForSeconds(2);
        PhoneOnChair.SetActive(false);
        ArmBhndPhoneP2.SetActive(true);
        ArmBhndP2.SetActive(false);
       
        yield return new WaitForSeconds(1.50f);
        Plyr3.SetActive(true);
        Plyr2.SetActive(false);
        ArmBhndPhoneP3.SetActive(true);
        ArmBhndP3.SetActive(false);
        _Animation4Th.Play(AnimationName4Th);
        _Animation5Th.Play(AnimationName5Th);

        yield return new WaitForSeconds(9f);

        P_BtnFlsr.SetActive(true);
        PaintingBtn.SetActive(true);
        Plyr4.SetActive(true);
        Plyr3.SetActive(false);
        gameObject.SetActive(false);
        _GameManager.GetState(GameState.InGame);
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {

            StartCoroutine("CutScene");

        }
    }
}
