/*
 * Update polls each frame for PhoneFlashLight being active in the hierarchy and then starts
 * CutScene. CutScene swaps ArmBhnd for ArmBhndPhone and plays two animator states together. After
 * 9 seconds it deactivates its own GameObject and calls GetState with InGame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PhoneFlashLightAnim : MonoBehaviour
{
    public Animator _Animation1St;
    public string AnimationName1St;
    public Animator _Animation2Nd;
    public string AnimationName2Nd;
    public GameObject ArmBhnd, ArmBhndPhone, PhoneFlashLight;
    GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutScene()
    {
        _GameManager.GetState(GameState.InCutScene);

        ArmBhndPhone.SetActive(true);
        ArmBhnd.SetActive(false);
        _Animation1St.Play(AnimationName1St);
        _Animation2Nd.Play(AnimationName2Nd);


        yield return new WaitForSeconds(9);
        // Deactivating this object stops Update, which ends the polling. No yield follows, so the
        // InGame call below still runs.
        gameObject.SetActive(false);

        _GameManager.GetState(GameState.InGame);
    }

    // Update is called once per frame
    void Update()
    {
        if (PhoneFlashLight.activeInHierarchy)
            StartCoroutine("CutScene");
    }
}
