/*
 * Main-menu button handlers. Continue resumes the saved checkpoint level; the others load a scene
 * by name, quit, open a URL, or swap between the main and options panels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UiManager : MonoBehaviour {
    public Transform MainMenu;
    public Transform optionsMenu;

    // Use this for initialization
    private void Start () {
        // Time.timeScale persists across scene loads, so a game left while paused at 0 would
        // otherwise stay frozen here.
        Time.timeScale = 1;
    }
	//contenue
	public void Continue () {
		// A "Save" value of 1 loads "L1 Fnl" and 2 loads "L2"; 0, a missing key or any other value
		// loads nothing.
		if (PlayerPrefs.GetInt("Save") == 1){
			SceneManager.LoadScene("L1 Fnl");
		}else if (PlayerPrefs.GetInt("Save") == 2){
			SceneManager.LoadScene("L2");
		}
    }
    //LoadScene
    public void LoadScene(string NameLevel) {
        SceneManager.LoadScene(NameLevel);
    }
    //exit
    public void Exit() {
        // Application.Quit has no effect when running inside the editor.
        Application.Quit();
    }
    //Url
    public void OpenUrl(string Url) {
        Application.OpenURL(Url);
    }
    //options
    public void OptionsMenu(bool clicked) {
        // true shows options and hides the main panel; false does the reverse.
        if (clicked) {
            optionsMenu.gameObject.SetActive(clicked);
            MainMenu.gameObject.SetActive(false);
        } else {
            optionsMenu.gameObject.SetActive(clicked);
            MainMenu.gameObject.SetActive(true);
        }
    }
}
