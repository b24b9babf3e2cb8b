using UnityEngine;

public class FootStepSndCntrlr : MonoBehaviour
{
    public GameObject WalkAndRunSndActvr;
    public GameObject PlaySndForWalkAndRun;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Mirrors the activator's own active flag each frame, so the footstep sound object plays
        // only while the activator is on.
        if(WalkAndRunSndActvr.activeSelf == true)
        {
            PlaySndForWalkAndRun.SetActive(true);
        }
        else
        {
            PlaySndForWalkAndRun.SetActive(false);
        }
    }
}
