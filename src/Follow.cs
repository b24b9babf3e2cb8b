using UnityEngine;

public class Follow : MonoBehaviour
{

    public Transform Target;
    public float Speed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Speed is a Lerp fraction clamped to 0..1 per frame, so 0.1 closes a tenth of the x gap
        // each frame.
        transform.position = new Vector3(Mathf.Lerp(transform.position.x, Target.position.x, Speed), transform.position.y, transform.position.z);
    }
}
