/*
 * When an object tagged Player enters the trigger, this plays a scripted sequence and then loads
 * the scene named NameLevel. CutScene destroys Wolf and Cam1, switches to Cam2 and hides Invntry.
 * It then plays the player, roof glass and camera animator states together.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class RopeTrapAnim : MonoBehaviour
{
    public string NameLevel;
    public Animator _AnimationPlyr;
    public string AnimationNamePlyr;
    public Animator _AnimationRoofGlass;
    public string AnimationNameRoofGlass;
    public Animator _AnimationCamra;
    public string AnimationNameCamra;
    public GameObject Wolf, Invntry, Cam1, Cam2, DlgBar, Txt1, ThisObjPrnt;
    GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        Wolf.SetActive(false);
        Destroy(Wolf);
        Invntry.SetActive(false);
        Cam1.SetActive(false);
        Cam2.SetActive(true);
        Destroy(Cam1);
        _AnimationPlyr.Play(AnimationNamePlyr);
        _AnimationRoofGlass.Play(AnimationNameRoofGlass);

        _AnimationCamra.Play(AnimationNameCamra);

        // The dialog shows from 9.5 s to 13.5 s, and the scene loads at 22 s.
        yield return new WaitForSeconds(9.5f);
        DlgBar.SetActive(true);
        Txt1.SetActive(true);

        yield return new WaitForSeconds(4f);
        DlgBar.SetActive(false);
        Txt1.SetActive(false);

        yield return new WaitForSeconds(8.5f);

        _GameManager.GetState(GameState.InGame);
        // NameLevel must name a scene in the build. The load takes effect on the next frame, so
        // the line below still runs.
        SceneManager.LoadScene(NameLevel);

        ThisObjPrnt.SetActive(false);
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {

            StartCoroutine("CutScene");

        }
    }
}
