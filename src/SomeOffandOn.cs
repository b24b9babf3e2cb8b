using UnityEngine;

/// <summary>
/// Keeps MustOff1 off on every frame that N1 is active in the hierarchy.
/// </summary>
public class SomeOffandOn : MonoBehaviour {
	public GameObject N1;
	public GameObject MustOff1;
	
	private void Start () {
		
	}
	
	// Update is called once per frame
	private void Update () {
		if (N1.activeInHierarchy){
			MustOff1.SetActive(false);
		}
	}
}
