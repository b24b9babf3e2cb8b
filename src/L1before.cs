using UnityEngine;
using UnityEngine.SceneManagement;

public class L1before : MonoBehaviour
{
	public string NameLevel;
	public GameObject Bg;
	private GameManager _GameManager;
	// Use this for initialization
	void Start () {
		_GameManager = FindObjectOfType(typeof(GameManager)) as GameManager;
	
	}
	
	// Update is called once per frame
	void Update () {
		// A set Bg reference tests true even when the object is inactive, so the scene loads on
		// the first frame.
		if (Bg) {
			SceneManager.LoadScene (NameLevel);
		}
	}
}
