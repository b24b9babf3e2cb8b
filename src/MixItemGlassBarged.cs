/*
 * Combines the barg and glass items when this object is clicked, but only while the GetKey slot at
 * index Number is selected. It shows the combined item and the cutting item and hides this mix
 * trigger. It also activates two objects and plays one named animation on each. GetKey is looked
 * up in Start, so clicks depend on Start having run.
 */
using UnityEngine;

public class MixItemGlassBarged : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;

public GameObject Barg;
public GameObject Glass;
public GameObject GlassBarged;
public GameObject MixGlassBarged;
public GameObject CuttingPrche;
public Animator _AnimSmthOff1;
public string AnimSmthOff1;
public GameObject SmthObj1;
public Animator _AnimSmthOff2;
public string AnimSmthOff2;
public GameObject SmthObj2;
    // Start is called before the first frame update


    void Start()
    {
         _GetKey = FindObjectOfType<GetKey>();
    }

    void OnMouseDown()
    {
        if(_GetKey.KeyEnabled[Number])
        {
 
            
            if(Input.GetMouseButtonDown(0)&& Barg && Glass != null)
            {
                GlassBarged.SetActive(true);
                MixGlassBarged.SetActive(false);
                CuttingPrche.SetActive(true);
                SmthObj1.SetActive(true);
                SmthObj2.SetActive(true);
                _AnimSmthOff1.Play(AnimSmthOff1);
                _AnimSmthOff2.Play(AnimSmthOff2);

            }
        }
    }
}
