/*
 * When the GetKey slot at Number is enabled, Use plays the cutting sound and swaps GlassBarged for
 * Prche. It then hides the GetKey entry and this object, and shows SmthObj1 playing AnimSmthOff1.
 */
using UnityEngine;

public class UseMixGlassBarged : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject GlassBarged;
    public GameObject Prche;
    public AudioClip CuttingPrcheSound_AC;
    public AudioSource CuttingPrcheSound_AS;
    public Animator _AnimSmthOff1;
    public string AnimSmthOff1;
    public GameObject SmthObj1;
    // Start is called before the first frame update
    void Start()
    {
        CuttingPrcheSound_AS.clip = CuttingPrcheSound_AC;
        _GetKey = FindObjectOfType<GetKey>();
    }

    public void Use()
    {
    if(_GetKey.KeyEnabled[Number])
        {
        CuttingPrcheSound_AS.Play();
        Prche.SetActive(true);
        GlassBarged.SetActive(false);
        _GetKey.key[Number].SetActive(false);
        // Deactivating this object does not stop the running method, so the next two lines still
        // act on SmthObj1 and its animator.
        gameObject.SetActive(false);
        SmthObj1.SetActive(true);
        _AnimSmthOff1.Play(AnimSmthOff1);
        }
    }
}
