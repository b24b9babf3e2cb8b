/*
 * While any collider stays in this 2D trigger, shows or hides CMF2 and CMF3 from key entries of
 * the GetKey found at Start.
 */
using UnityEngine;

public class ClickMoveFalser : MonoBehaviour
{
    public int Number;
    private GetKey _GetKey;
    public GameObject CMF1, CMF2, CMF3, CMF4, CMF5, CMF6, CMF7;
    public GameObject Stick, Prche, StickPrched;
    public int Glass, GlassBarged, Barg;
    public GameObject MixStickPrched;


    // Use this for initialization
    void Start () {
		_GetKey = FindObjectOfType(typeof(GetKey)) as GetKey;
	}
	void OnTriggerStay2D(Collider2D other)
	{
        // If Glass is set, only CMF2 hides. If neither Glass nor GlassBarged is set, CMF2 shows
        // and CMF3 hides when Barg is set, else shows. If only GlassBarged is set, nothing
        // changes.
        if (_GetKey.key[Glass]) {
            CMF2.SetActive(false);
        }
        else if (!_GetKey.key[GlassBarged])
		{
			CMF2.SetActive(true);   
            
		if (_GetKey.key[Barg]) {
            CMF3.SetActive(false);
        }
        else if (!_GetKey.key[Barg])
		{
			CMF3.SetActive(true);       
            }
        
    }
}
}
