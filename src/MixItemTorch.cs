/*
 * Crafts the torch when this object is clicked, but only while the GetKey slot at index Number is
 * selected and both StickPrchedGasolined and Lighter exist. That one branch swaps the hand and
 * darkness objects for their torch versions. It enables the bear attack trigger, turns off the
 * key-slot and dialog objects, and starts four named animations.
 */
using UnityEngine;

public class MixItemTorch : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject BearAtckCldrAnim;
    

    public GameObject Dialogs;
    public GameObject Dialogs2;
    public Animator _TrchOnSndByAnim;
    public string TrchOnSndByAnim;
    public GameObject MoveFalserTorch;
    public GameObject NoMoveWhenTorchCrafting;
    public GameObject KeyEnbldSnd1;
    public GameObject KeyEnbldSnd2;
    public GameObject KeyEnbld1;
    public GameObject KeyEnbld2;
    public GameObject CrclstchFlsr;
    public GameObject DarkerOnTorch;
    public GameObject Darker;
    public GameObject FrntHndEmpty;
    public GameObject FrntHndTorched;
    public Animator _Player;
    private GameManager _GameManager;
    public GameObject StickPrchedGasolined;
    public GameObject Lighter;
    public GameObject Trch;
    public GameObject MixTorch;
    public Animator _AnimSmthOff1;
    public string AnimSmthOff1;
    public GameObject SmthObj1;
    public Animator _AnimSmthOff2;
    public string AnimSmthOff2;
    public GameObject SmthObj2;
    public Animator _AnimSmthOff3;
    public string AnimSmthOff3;

    public Animator _AnimSmthOff4;
    public string AnimSmthOff4;
    


void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
         _GetKey = FindObjectOfType<GetKey>();
    }

    void OnMouseDown()
    {
        // KeyEnabled is indexed directly, so Number must be a valid index into GetKey's arrays or
        // the click throws.
        if(_GetKey.KeyEnabled[Number])
        {
 
            
            if(Input.GetMouseButtonDown(0)&& StickPrchedGasolined && Lighter != null)
            {
                Trch.SetActive(true);
                MixTorch.SetActive(false);
                BearAtckCldrAnim.SetActive(true);
                _TrchOnSndByAnim.Play(TrchOnSndByAnim);
                FrntHndTorched.SetActive(true);
                FrntHndEmpty.SetActive(false);
                MoveFalserTorch.SetActive(true);
                DarkerOnTorch.SetActive(true);
                Darker.SetActive(false);
                KeyEnbldSnd1.SetActive(false);
                KeyEnbldSnd2.SetActive(false);
                KeyEnbld1.SetActive(false);
                KeyEnbld2.SetActive(false);
                CrclstchFlsr.SetActive(true);
                Dialogs.SetActive(false);
                Dialogs2.SetActive(false);
                SmthObj1.SetActive(true);
                SmthObj2.SetActive(true);
                _AnimSmthOff1.Play(AnimSmthOff1);
                _AnimSmthOff2.Play(AnimSmthOff2);
                _AnimSmthOff4.Play(AnimSmthOff4);
                _AnimSmthOff3.Play(AnimSmthOff3);
                 // The object ends this call inactive; only its enable and disable callbacks get
                 // to run in between.
                 NoMoveWhenTorchCrafting.SetActive(true);
                 NoMoveWhenTorchCrafting.SetActive(false);

            }
        }
    }
}
