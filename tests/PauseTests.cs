/*
 * Checks pausing through GameManager states, the pause menu object and Time.timeScale, and the
 * phone menu's button swap. Input.PressKey, Btncontinueout and GetState drive the state, and the
 * assertions read the menu, the time scale and CurrentState.
 */
using UnityEngine;
using Xunit;

public class PauseTests : SceneTest
{
    [Fact]
    public void SpacePausesAndContinueResumes()
    {
        GameManager manager = Make<GameManager>();
        Run(0.1f);
        Assert.False(manager.PouseMenu.activeSelf);

        Input.PressKey(KeyCode.Space);
        Run(1f / 60);
        Assert.True(manager.PouseMenu.activeSelf);
        Assert.Equal(0, Time.timeScale);

        manager.Btncontinueout();
        Assert.False(manager.PouseMenu.activeSelf);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void CutSceneAndGameOverKeepTheMenuAndTimeScaleAndALevelButtonLoads()
    {
        GameManager manager = Make<GameManager>();
        Run(1f / 60);
        // Moving from PouseGame to InCutScene and then GameOver neither closes the menu nor
        // restores the time scale.
        manager.GetState(GameState.PouseGame);
        manager.GetState(GameState.InCutScene);
        Assert.True(manager.PouseMenu.activeSelf);
        manager.GetState(GameState.GameOver);
        Assert.Equal(0, Time.timeScale);
        manager.BtnLoadLevel("L2");
        Run(1f / 60);
        Assert.Equal("L2", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void PauseStopsACutScenesWait()
    {
        GameManager manager = Make<GameManager>();
        LumberCheckDlg scene = Zone(Make<LumberCheckDlg>());
        Body("Player", 0);
        Run(0.1f);
        Input.PressKey(KeyCode.Space);
        // While paused, ten seconds pass without the dialog bar closing. After continuing, the bar
        // stays through 3.8 seconds and is gone by 4.0, so the cut scene's wait counts only
        // unpaused time.
        Run(10);
        Assert.True(scene.DlgBar.activeSelf);
        manager.Btncontinueout();
        Run(3.8f);
        Assert.True(scene.DlgBar.activeSelf);
        Run(0.2f);
        Assert.False(scene.DlgBar.activeSelf);
    }

    [Fact]
    public void PhoneMenuStopsTimeAndItsButtonHidesOnlyOnceTimeRuns()
    {
        P_MenuBtnFalser phone = Make<P_MenuBtnFalser>();
        phone.P_MenuBTNn();
        Assert.Equal(0, Time.timeScale);
        // A step of 1 with time stopped does not swap the buttons. Only after P_MenuBTNBack
        // restores the scale does a 0.1 step hide P_MenuBTN and show P_MenuBTNactvr.
        Run(1);
        Assert.True(phone.P_MenuBTN.activeSelf);
        Assert.False(phone.P_MenuBTNactvr.activeSelf);
        phone.P_MenuBTNBack();
        Assert.Equal(1, Time.timeScale);
        Run(0.1f);
        Assert.False(phone.P_MenuBTN.activeSelf);
        Assert.True(phone.P_MenuBTNactvr.activeSelf);
    }

    [Fact]
    public void LumberingForcesInGameEveryFrame()
    {
        GameManager manager = Make<GameManager>();
        Make<TakeLmberInGame>();
        Run(1f / 60);
        // TakeLmberInGame puts the state back to InGame within one step after it is moved to
        // InCutScene.
        manager.GetState(GameState.InCutScene);
        Run(1f / 60);
        Assert.Equal(GameState.InGame, manager.CurrentState);
    }
}
