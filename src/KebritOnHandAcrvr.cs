using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class KebritOnHandAcrvr : MonoBehaviour
{
    public GameObject KebritN;      //KebritOnObj

    public AudioClip KebritOn_AC;
    public AudioSource KebritOn_AS;

    public Animator _AnimationKebritLeft;
    public string AnimationNameKebritLeft;

    public Animator _AnimationFlames;
    public string AnimationNameFlames;

    public GameObject FrntHandEmpty, FrntHndKebrit, KebritOnHand;
    public GameObject DarkerWithoutKebritBack, DarkerWithoutKebritNext, DarkerWithKebritBack, DarkerWithKebritNext;


    private GameManager _GameManager;

    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();

        KebritOn_AS.clip = KebritOn_AC;
    }

    /// <summary>
    /// Lights the match. It plays the sound, shows both back overlays and the lit hand, and swaps
    /// the empty front hand for the one holding the match.
    /// </summary>
    public IEnumerator CutScene()
    {
        enabled = false;
        KebritOn_AS.Play();

        DarkerWithKebritBack.SetActive(true);
        DarkerWithoutKebritBack.SetActive(true);

        KebritOnHand.SetActive(true);

        FrntHandEmpty.SetActive(false);
        FrntHndKebrit.SetActive(true);

        _AnimationKebritLeft.Play(AnimationNameKebritLeft);
        _AnimationFlames.Play(AnimationNameFlames);

        // This wait uses scaled game time, so it stalls while timeScale is zero.
        yield return new WaitForSeconds(17);

        // After the wait, the lit hand is hidden and each back overlay gives way to its Next
        // counterpart.
        KebritOnHand.SetActive(false);
        DarkerWithKebritBack.SetActive(false);
        DarkerWithKebritNext.SetActive(true);
        DarkerWithoutKebritBack.SetActive(false);
        DarkerWithoutKebritNext.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        // A GameObject reads as false when unassigned or destroyed. The first frame KebritN
        // exists, this starts the CutScene once.
        if (KebritN)
        {
            StartCoroutine("CutScene");
        }
    }
}
