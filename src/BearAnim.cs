/*
 * Runs a one-time bear cutscene when an object tagged Player enters this trigger. The CutScene
 * coroutine puts GameManager into its cutscene state and plays the first-stage animations. After a
 * 16.05-second wait it swaps the player, camera, inventory and torch-darkening objects for their
 * second-stage counterparts and returns GameManager to InGame. Start must run before the trigger
 * fires, because it assigns the appear clip and finds the GameManager that CutScene uses.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BearAnim : MonoBehaviour
{
    public GameObject DarkerOnTorch;
    public GameObject Inventory;
    public AudioClip BearAppearSound_AC;
    public AudioSource BearAppearSound_AS;
    public AudioClip SrvCluBearApearMldc_AC;
    public AudioSource SrvCluBearApearMldc_AS;
    public GameObject DarkerOnTorchN2;
    public GameObject InventoryN2;
    public Animator _Animation1St;
    public string AnimationName1St;
    public Animator _Animation2Nd;
    public string AnimationName2Nd;
    public GameObject TorchWallRRlsr;
    public Animator _CameraAnim;
    public Animator _Player1hlfAnim;
    public GameObject BearObject;
    public Animator _BearAnim;


    public Animator _BearAnimE;
     public Animator _SndsChngs;
     public string SndsChngs;

    public Animator _Bear2AnimE;
   
    public GameObject BearN2;
    public GameObject Player;
    public GameObject PlayerN1hlf;
    public GameObject PlayerN2;
    public GameObject Camera;
    public GameObject CameraN2;


    /// <summary>
    /// GameManager's Refresh leaves the pause menu and Time.timeScale unchanged for InCutScene, so
    /// the cutscene keeps whatever time scale was already set.
    /// </summary>
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        // The clip is assigned here so the Play call in CutScene starts this sound and not
        // whatever the source held before.
        BearAppearSound_AS.clip = BearAppearSound_AC;
        _GameManager = FindObjectOfType<GameManager>();
    }


    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        BearAppearSound_AS.Play();
        _SndsChngs.Play(SndsChngs);
        Player.SetActive(false);
        // The half-stage player is activated before the first one is destroyed, so the scene
        // always holds an active player object.
        PlayerN1hlf.SetActive(true);
        Destroy(Player);
        _Animation1St.Play(AnimationName1St);
        Inventory.SetActive(false);
        DarkerOnTorch.SetActive(false);
        Destroy(Inventory);
        Destroy(DarkerOnTorch);

        //Animations
        _Player1hlfAnim.Play("BEAR SCARNG1hlf");
        _CameraAnim.Play("Bear Appear4");
        BearObject.SetActive(true);
        _BearAnimE.Play("Noising");

        // WaitForSeconds counts scaled time, so a pause that sets timeScale to 0 stretches this
        // wait.
        yield return new WaitForSeconds(16.05f);
        _GameManager.GetState(GameState.InGame);
        BearObject.SetActive(false);
        Destroy(BearObject);
        BearN2.SetActive(true);
        _Bear2AnimE.Play("Running Fnl");
        TorchWallRRlsr.SetActive(false);
        Destroy(TorchWallRRlsr);
        PlayerN2.SetActive(true);
        PlayerN1hlf.SetActive(false);
        Destroy(PlayerN1hlf);
        CameraN2.SetActive(true);
        Camera.SetActive(false);
        Destroy(Camera);
        InventoryN2.SetActive(true);
        DarkerOnTorchN2.SetActive(true);
        _Animation2Nd.Play(AnimationName2Nd);
        // Destroying this object also removes the trigger, so no later Player entry can start the
        // cutscene.
        Destroy(this.gameObject);

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Player")
        {
        // Every entry by a Player-tagged collider starts a new run of CutScene.
        StartCoroutine("CutScene");    
        }
    }
}
