using UnityEngine;

public class DntDsrydOnLoad : MonoBehaviour {

    public GameObject Actvr;
    public GameObject L1BgSndsFadeOut;
    public Animator _L1ScryThemSndAnim;
    public string L1ScryThemSndAnim;
    // Use this for initialization
    void Start () {

    }

    // Update is called once per frame
    void Update () {
        // A set reference tests true, so this also replays the animation every frame.
        if (Actvr) {
            DontDestroyOnLoad(L1BgSndsFadeOut);            
            _L1ScryThemSndAnim.Play(L1ScryThemSndAnim);
        }
        
    }
}
