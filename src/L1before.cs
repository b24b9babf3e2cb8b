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
		// Loads the scene once the background is shown.
		if (Bg.activeInHierarchy) {
			SceneManager.LoadScene (NameLevel);
		}
	}
}
