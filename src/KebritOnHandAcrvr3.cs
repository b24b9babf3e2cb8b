/*
 * While KebritN exists, every frame hides the second match-free overlay, shows the third
 * with-match overlay and in-hand match, and plays both animations, one overlay stage on from the
 * second script.
 */
using UnityEngine;

public class KebritOnHandAcrvr3 : MonoBehaviour
{
    public GameObject KebritN;      //KebritOnObj

    public AudioClip KebritOn_AC;
    public AudioSource KebritOn_AS;

    public Animator _AnimationKebritLeft;
    public string AnimationNameKebritLeft;

    public Animator _AnimationFlames;
    public string AnimationNameFlames;

    public GameObject KebritOnHand3;
    public GameObject DarkerWithoutKebrit2, DarkerWithoutKebrit3, DarkerWithKebrit2, DarkerWithKebrit3;

    void Start()
    {
        KebritOn_AS.clip = KebritOn_AC;
    }
    
    void Update()
    {
        // This repeats every frame while KebritN is alive; setting the same active states again
        // changes nothing.
        if (KebritN)
        {
            DarkerWithoutKebrit2.SetActive(false);
            DarkerWithKebrit3.SetActive(true);
            KebritOnHand3.SetActive(true);

            _AnimationKebritLeft.Play(AnimationNameKebritLeft);
            _AnimationFlames.Play(AnimationNameFlames);
        }
    }
}
