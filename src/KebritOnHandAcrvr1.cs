using UnityEngine;

public class KebritOnHandAcrvr1 : MonoBehaviour
{
    public GameObject KebritN;      //KebritOnObj

    public AudioClip KebritOn_AC;
    public AudioSource KebritOn_AS;

    public Animator _AnimationKebritLeft;
    public string AnimationNameKebritLeft;

    public Animator _AnimationFlames;
    public string AnimationNameFlames;

    public GameObject FrntHandEmpty, FrntHndKebrit, KebritOnHand1;
    public GameObject DarkerWithoutKebrit1, DarkerWithKebrit1;

    void Start()
    {
        KebritOn_AS.clip = KebritOn_AC;
    }
    
    void Update()
    {
        // This holds every frame while KebritN exists, so the lookup and the flame Play call
        // repeat each frame.
        if (KebritN)
        {
            // The lookup matches this exact name among active scene objects only, so it finds
            // nothing once the arm is off.
            GameObject.Find("ARM FRNT b")?.SetActive(false);
            _AnimationFlames.Play(AnimationNameFlames);
        }
    }
}
