/*
 * Holds the game's current state and applies it. GetState stores a GameState and calls Refresh,
 * which shows the pause menu and stops time for PouseGame, or hides the menu and restores normal
 * time for InGame. Space pauses the game, Btncontinueout resumes it, and BtnLoadLevel loads a
 * scene by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class GameManager : MonoBehaviour
{
    public GameState CurrentState;
    public GameObject PouseMenu;
    public void GetState(GameState State)
    {
        CurrentState = State;
        Refresh();
    }
    void Start()
    {
        Refresh();
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Space))
        {
            GetState(GameState.PouseGame);
        }
    }

    public void Btncontinueout()
    {
        GetState(GameState.InGame);
    }
    public void BtnLoadLevel(string Name)
    {
        SceneManager.LoadScene(Name);
    }

    void Refresh()
    {
        // GameOver and InCutScene change neither the menu nor Time.timeScale, so entering them
        // keeps whatever the previous state set.
        switch(CurrentState)
        {
            case GameState.InGame:
                PouseMenu.SetActive(false);
                Time.timeScale = 1;
             break;

             case GameState.PouseGame:
                PouseMenu.SetActive(true);
                Time.timeScale = 0;
             break;

             case GameState.GameOver:
             break;

             case GameState.InCutScene:
             break;
            
        }
    }
}
