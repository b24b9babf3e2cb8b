using UnityEngine;

public class ItemActsSound : MonoBehaviour
{
    public AudioClip ItemOnned_AC;
    public AudioSource ItemOnned_AS;
    public GameObject ItemOned;

     public GameObject ItemmOned;

    // Start is called before the first frame update
    void Start()
    {
        ItemOnned_AS.clip = ItemOnned_AC;
    }
     /// <summary>
     /// Awake runs before Start, so Play starts whatever clip the source already had, not
     /// ItemOnned_AC.
     /// </summary>
     void Awake()
     {
         if(ItemmOned)
         {
             ItemOnned_AS.Play();
         }
     }
    
}
