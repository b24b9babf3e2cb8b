using UnityEngine;

public class SoundFireOnBearFace : MonoBehaviour
{
    public GameObject BearOfStuckWithPlyr;
    public Animator _SndFireOnBearFaceNNN;
    public string SndFireOnBearFaceNNN;
    public Animator _AllSoundsCntrlr;
    public string AllSoundsCntrlr;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // This runs every frame while the bear is active, so Play restarts both states each frame
        // and holds them at their first frame.
        if(BearOfStuckWithPlyr.activeInHierarchy)
        {
            _SndFireOnBearFaceNNN.Play(SndFireOnBearFaceNNN);
            _AllSoundsCntrlr.Play(AllSoundsCntrlr);
        }
    }
}
