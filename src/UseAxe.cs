/*
 * Use applies the axe when its inventory slot is enabled: it activates NxtLvlL4, plays the
 * animation, enables WallL and hides the slot's key object.
 */
using UnityEngine;

public class UseAxe : MonoBehaviour
{

    public int Number;
    private GetKey _GetKey;
    public GameObject WallL;
    public GameObject NxtLvlL4;
    public Animator _Animation;
    public string AnimationName;

    // Use this for initialization
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        // Number must be a valid index into both KeyEnabled and key of the GetKey found at Start.
        if (_GetKey.KeyEnabled[Number])
        {
            NxtLvlL4.SetActive(true);
            _Animation.Play(AnimationName);
            WallL.SetActive(true);
            _GetKey.key[Number].SetActive(false);
        }
    }
}
