using UnityEngine;

/// <summary>
/// Each frame, turns FrstLght on once PhnLght is destroyed or unassigned; it never turns it back
/// off.
/// </summary>
public class ElseOffandOn : MonoBehaviour
{
   public GameObject PhnLght;
     public GameObject FrstLght;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       if(!PhnLght)
       {
           FrstLght.SetActive(true);
       }
    }
}
