/*
 * Cutscene started when the Player enters the trigger. The player takes the axe from the tree, the
 * bear appears and plays its animation, and after 6 s in total control passes from the second
 * player, camera and canvas to the third set. The colliders and objects for the chase and bridge
 * section are switched on at that point. The GameManager is in the cutscene state from start to
 * end, and this object then destroys itself so no later entry can start it.
 */
using UnityEngine;
using System.Collections;

public class BearAppearAnim : MonoBehaviour
{
    public Animator _AnimationPlyr;
    public string AnimationNamePlyr;
    public Animator _AnimationBear;
    public string AnimationNameBear;
    public GameObject BearForChase;
    public GameObject AxeOnHand;
    public GameObject AxeOnTree;
    public GameObject AxeOnInvntry;
    public GameObject DlgAfterAnimCldr;
    public GameObject CutBridgAnimCldr;
    public GameObject NxtLvlObj;
    public GameObject Plyr2;
    public GameObject Plyr3;
    public GameObject Cnvs2;
    public GameObject Cnvs3;
    public GameObject Camra2;
    public GameObject Camra3;
    public GameObject DlgBar;
    public GameObject Txt1;
    public GameObject Txt2;
    public GameObject ThisObjPrnt;
    private GameManager _GameManager;

    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        _AnimationPlyr.Play(AnimationNamePlyr);
        DlgBar.SetActive(true);
        Txt1.SetActive(true);
        // At 1.4 s the axe moves from the tree to the hand and the inventory, and the bear follows
        // at 3.0 s.
        yield return new WaitForSeconds(1.4f);
        AxeOnHand.SetActive(true);
        AxeOnInvntry.SetActive(true);
        AxeOnTree.SetActive(false);
        yield return new WaitForSeconds(1.6f);
        BearForChase.SetActive(true);
        _AnimationBear.Play(AnimationNameBear);
        // Turning DlgBar off and on within the same step leaves it shown; only the text changes
        // from Txt1 to Txt2.
        DlgBar.SetActive(false);
        Txt1.SetActive(false);
        DlgBar.SetActive(true);
        Txt2.SetActive(true);
        yield return new WaitForSeconds(3.0f);
        DlgBar.SetActive(false);
        Txt2.SetActive(false);
        Plyr2.SetActive(false);
        Plyr3.SetActive(true);
        Camra2.SetActive(false);
        Camra3.SetActive(true);
        Cnvs2.SetActive(false);
        Cnvs3.SetActive(true);
        DlgAfterAnimCldr.SetActive(true);
        CutBridgAnimCldr.SetActive(true);
        NxtLvlObj.SetActive(true);
        _GameManager.GetState(GameState.InGame);
        // Destroy takes effect at the end of the frame, and the coroutine ends with the object.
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
