using UnityEngine;

public class NoBattrynim : MonoBehaviour
{
    public Animator _Animator;
    public string AnimationName;

    public GameObject PhoneEnbld;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    public void Update()
    {
        // While PhoneEnbld exists, Play restarts the state every frame.
        if(PhoneEnbld)
        {
             _Animator.Play(AnimationName);
        }
    }
}
