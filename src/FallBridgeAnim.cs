/*
 * Bridge-fall cutscene started when the Player enters the trigger. It swaps the third player,
 * camera and canvas for the fourth set and plays the player, camera, bridge and bear animations
 * together. The chasing bear is replaced by the falling one, and two dialog lines follow. After 12
 * s in total it switches to the fifth player and camera and removes the bridge. It then turns on
 * the middle camera wall, the area limit, the next dialog collider and the axe on the bridge,
 * returns the GameManager to InGame and destroys itself.
 */
using UnityEngine;
using System.Collections;

public class FallBridgeAnim : MonoBehaviour
{

    //Plyr
    public Animator _AnimationPlyr;
    public string AnimationNamePlyr;
    //Camra
    public Animator _AnimationCamra;
    public string AnimationNameCamra;
    //Bear
    public Animator _AnimationBear;
    public string AnimationNameBear;
    //Brdg
    public Animator _AnimationBrdg;
    public string AnimationNameBrdg;
    //Objects
    public GameObject Bridg;
    public GameObject BearForChase;
    public GameObject BearForFall;
    public GameObject WallCameraMddl;
    public GameObject AreaLimitMddl;
    public GameObject AxeOnBrdgAftrAnim;
    //HLF
    public GameObject Plyr3;
    public GameObject Plyr4;
    public GameObject Plyr5;
    public GameObject Cnvs2;
    public GameObject Cnvs3;
    public GameObject Cnvs4;
    public GameObject Cnvs5;
    public GameObject Camra2;
    public GameObject Camra3;
    public GameObject Camra4;
    public GameObject Camra5;
    public GameObject DlgBar;
    public GameObject Txt1;
    public GameObject Txt2;
    public GameObject WayToOtherSideDlgCldr;
    public GameObject ThisObjPrnt;
    private GameManager _GameManager;

    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        Camra3.SetActive(false);
        Camra4.SetActive(true);
        Cnvs3.SetActive(false);
        Cnvs4.SetActive(true);
        Plyr3.SetActive(false);
        Plyr4.SetActive(true);
        _AnimationPlyr.Play(AnimationNamePlyr);
        _AnimationCamra.Play(AnimationNameCamra);
        _AnimationBrdg.Play(AnimationNameBrdg);
        BearForFall.SetActive(true);
        BearForChase.SetActive(false);
        // BearForChase is deactivated at once and destroyed at frame end, after which its
        // reference compares equal to null.
        Destroy(BearForChase);
        _AnimationBear.Play(AnimationNameBear);
        // Timeline: Txt1 at 3.25 s, Txt2 at 6.25 s, bar off at 9.25 s, Cnvs5 on at 10.5 s, final
        // swap at 12.0 s.
        yield return new WaitForSeconds(3.25f);
        DlgBar.SetActive(true);
        Txt1.SetActive(true);
        yield return new WaitForSeconds(3.0f);
        DlgBar.SetActive(false);
        Txt1.SetActive(false);
        DlgBar.SetActive(true);
        Txt2.SetActive(true);
        yield return new WaitForSeconds(3.0f);
        DlgBar.SetActive(false);
        Txt2.SetActive(false);
        yield return new WaitForSeconds(1.25f);
        // Cnvs5 comes on 1.5 s before Cnvs4 goes off, so both are shown during that time.
        Cnvs5.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        Bridg.SetActive(false);
        Plyr4.SetActive(false);
        Plyr5.SetActive(true);
        Cnvs4.SetActive(false);
        Camra4.SetActive(false);
        Camra5.SetActive(true);
        WallCameraMddl.SetActive(true);
        AreaLimitMddl.SetActive(true);
        WayToOtherSideDlgCldr.SetActive(true);
        AxeOnBrdgAftrAnim.SetActive(true);
        _GameManager.GetState(GameState.InGame);
        Destroy(gameObject);
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            StartCoroutine("CutScene");
        }
    }
}
