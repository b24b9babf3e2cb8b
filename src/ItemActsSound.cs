using UnityEngine;

public class ItemActsSound : MonoBehaviour
{
    public AudioClip ItemOnned_AC;
    public AudioSource ItemOnned_AS;
    public GameObject ItemOned;

     public GameObject ItemmOned;

    // Awake is called when the object is loaded, before Start
    void Awake()
    {
        ItemOnned_AS.clip = ItemOnned_AC;
    }
     /// <summary>
     /// Start runs after Awake has given the source ItemOnned_AC, so Play starts that clip.
     /// </summary>
     void Start()
     {
         if(ItemmOned)
         {
             ItemOnned_AS.Play();
         }
     }
    
}
