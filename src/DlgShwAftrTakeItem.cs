/*
 * Once TakedItem exists, shows DialogBar for four seconds in the cut-scene state, then returns to
 * InGame and deactivates this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DlgShwAftrTakeItem : MonoBehaviour
{
    public GameObject TakedItem, DialogBar;

    private GameManager _GameManager;

    // Use this for initialization
    void Start()
    {

        _GameManager = FindObjectOfType(typeof(GameManager)) as GameManager;


    }

    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);
        yield return new WaitForSeconds(0.5f);
        DialogBar.SetActive(true);
        yield return new WaitForSeconds(4);
        DialogBar.SetActive(false);
        _GameManager.GetState(GameState.InGame);
        gameObject.SetActive(false);

    }
    // Update is called once per frame
    void Update()
    {
        // A UnityEngine.Object tests true while it is set and not destroyed, so a new CutScene
        // starts every frame. Deactivating this object at the end of the first one stops them all.
        if (TakedItem)
        {
            StartCoroutine("CutScene");
        }
    }
}
