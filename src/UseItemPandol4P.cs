/*
 * Use acts only while GetKey.KeyEnabled[Number] is true. It shows PandolPipe in place of Pipe,
 * plays PndlMove and UnhideDoor on the two animators, and hides key[Number].
 */
using UnityEngine;

public class UseItemPandol4P : MonoBehaviour
{
    public int Number;
    GetKey _GetKey;
    public GameObject Pipe, PandolPipe;
    public Animator _ClockLong, _Library;

    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
        if (_GetKey.KeyEnabled[Number])
        {
            PandolPipe.SetActive(true);
            Pipe.SetActive(false);
            _ClockLong.Play("PndlMove");
            _Library.Play("UnhideDoor");
            _GetKey.key[Number].SetActive(false);
        }
    }
}
