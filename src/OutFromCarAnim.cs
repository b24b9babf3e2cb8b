/*
 * Runs the cutscene for leaving the car when an object tagged Player enters this trigger. CutScene
 * sets GameManager's cutscene state, hides P_BtnFlsr and starts three named animations. After 22
 * seconds it swaps the first camera and canvas for the in-game ones, enables dialogs, sounds and
 * GameManagerrr, and destroys Player_ilsn. One more second passes before the state returns to
 * InGame and this object is destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OutFromCarAnim : MonoBehaviour
{
    public GameObject P_BtnFlsr;
    public GameObject Player_ilsn;
    public Animator _Player;
    public GameObject Camera0;
    public GameObject Camera;
     public GameObject GameManagerrr;

public GameObject Cnvs0;
public GameObject AnimDialogs;
    public Animator _AnimN1;
    public string AnimN1;
    public Animator _AnimN2;
    public string AnimN2;
    public Animator _AnimN3;
    public string AnimN3;
   public GameObject Sounds;
   
   public GameObject Pickable;
    public GameObject Dialogable;
    public GameObject Dialogable2;
    
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

 public IEnumerator CutScene()
{
    _GameManager.GetState(GameState.InCutScene);
   
    
   
   
    P_BtnFlsr.SetActive(false);
   _AnimN1.Play(AnimN1);
   _AnimN2.Play(AnimN2);
   _AnimN3.Play(AnimN3);
   
    // This wait counts scaled time, so pausing through GameManager also holds the cutscene.
    yield return new WaitForSeconds(22f);
    
     P_BtnFlsr.SetActive(true);
    Camera.SetActive(true);
   Camera0.SetActive(false);
    Destroy(Camera0);
    
   
    AnimDialogs.SetActive(true);
    Cnvs0.SetActive(false);
    Destroy(Cnvs0);
    Sounds.SetActive(true);
    GameManagerrr.SetActive(true);
    

   
   Destroy(Player_ilsn);
   
   yield return new WaitForSeconds(1f);
 
    _GameManager.GetState(GameState.InGame);
    Destroy(this.gameObject);

}
private void OnTriggerEnter2D(Collider2D other)
    {
        if(other.gameObject.tag == "Player")
        {
        StartCoroutine("CutScene");    
        }
    }
}
