/*
 * While KebritN exists, every frame hides the first match-free overlay, shows the second
 * with-match overlay and in-hand match, and plays the match and flame animations.
 */
using UnityEngine;

public class KebritOnHandAcrvr2 : MonoBehaviour
{
    public GameObject KebritN;      //KebritOnObj

    public AudioClip KebritOn_AC;
    public AudioSource KebritOn_AS;

    public Animator _AnimationKebritLeft;
    public string AnimationNameKebritLeft;

    public Animator _AnimationFlames;
    public string AnimationNameFlames;

    public GameObject KebritOnHand2;
    public GameObject DarkerWithoutKebrit2, DarkerWithoutKebrit1, DarkerWithKebrit2;

    void Start()
    {
        KebritOn_AS.clip = KebritOn_AC;
    }
    
    void Update()
    {
        // A GameObject reads as false when unassigned or destroyed, so this block reruns each
        // frame KebritN stays alive.
        if (KebritN)
        {
            DarkerWithoutKebrit1.SetActive(false);
            DarkerWithKebrit2.SetActive(true);
            KebritOnHand2.SetActive(true);

            _AnimationKebritLeft.Play(AnimationNameKebritLeft);
            _AnimationFlames.Play(AnimationNameFlames);
        }
    }
}
