using UnityEngine;

public class AfteFirstAnim : MonoBehaviour
{

    public GameObject Actvr;
    public GameObject Pickable;
    public GameObject Dialogable;
    public GameObject Dialogable2;
    public GameObject PickableShape;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame while Actvr is active in the hierarchy, so these objects keep being
        // forced back into these states.
        if(Actvr.activeInHierarchy == true)
        {
            Dialogable.SetActive(true);
            Dialogable2.SetActive(true);

            Pickable.SetActive(true);
            PickableShape.SetActive(false);
        }
    }
}
