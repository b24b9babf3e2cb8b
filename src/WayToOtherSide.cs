/*
 * Each frame, switches Plyr5 on and starts another CutScene. Each run holds the cutscene state for
 * 8 s, then returns to InGame and deactivates ThisObjPrnt.
 */
using UnityEngine;
using System.Collections;

public class WayToOtherSide : MonoBehaviour
{
    public GameObject Plyr5;
    public GameObject ThisObjPrnt;
    private GameManager _GameManager;

    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        yield return new WaitForSeconds(8.0f);
        _GameManager.GetState(GameState.InGame);
        ThisObjPrnt.SetActive(false);
    }

    void Update()
    {
        Plyr5.SetActive(true);
        StartCoroutine("CutScene");
    }
}
