using UnityEngine;

public class NoDlgOnDlg : MonoBehaviour
{
    public GameObject Obj1;
    public GameObject Obj2;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Keeps Obj2 the inverse of Obj1's own active flag every frame.
        if (Obj1.activeSelf == true)
        {
            Obj2.SetActive(false);
        }else
        {
            Obj2.SetActive(true);
        }
    }
}
