using UnityEngine;

public class PuzzleRotateAllBtnsCntrl : MonoBehaviour
{ 
    public GameObject ThisCard,OtherCard;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // A destroyed ThisCard tests false. While it exists, OtherCard is hidden every frame,
        // overriding any code that shows it.
        if(ThisCard)
        {
            OtherCard.SetActive(false);
        }
    }
}
