/*
 * Checks menu and scene-loading scripts by reading the active scene's name through Scene before
 * and after time passes. Tests start in the scene named Menu and expect no change until the tested
 * click, delay or condition arrives. Reflection sets NameLevel and invokes button methods when the
 * type comes from a theory row.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : SceneTest
{
    static string Scene()
    {
        return SceneManager.GetActiveScene().name;
    }

    [Fact]
    public void MainMenuButtonsLoadQuitOpenALinkAndShowTheOptions()
    {
        // The time scale starts at 0 so that the next assertion shows UiManager itself restoring
        // it to 1 within one step.
        Time.timeScale = 0;
        UiManager menu = Make<UiManager>();
        Run(1f / 60);
        Assert.Equal(1, Time.timeScale);

        menu.OptionsMenu(true);
        Assert.True(menu.optionsMenu.gameObject.activeSelf);
        Assert.False(menu.MainMenu.gameObject.activeSelf);
        menu.OptionsMenu(false);
        Assert.False(menu.optionsMenu.gameObject.activeSelf);
        Assert.True(menu.MainMenu.gameObject.activeSelf);
        menu.OpenUrl("https://example.org/game");
        Assert.Equal("https://example.org/game", Engine.OpenedUrl);
        menu.Exit();
        Assert.True(Engine.QuitRequested);
        // SceneManager.LoadScene does not switch scenes within the call itself: the name is still
        // Menu until a step has run.
        menu.LoadScene("L2");
        Assert.Equal("Menu", Scene());
        Run(1f / 60);
        Assert.Equal("L2", Scene());
    }

    [Theory]
    [InlineData(typeof(BeforeMainMenu), "loadNextScene", 10, "MainMenu")]
    [InlineData(typeof(LoadingScene), "loadNextScene", 5, "L Accident")]
    [InlineData(typeof(Load_Lvl_Btn_Delay), "Laod_Lvl_Delay_Btn", 3, "L2")]
    [InlineData(typeof(Load_Lvl_Btn_Delay1), "Laod_Lvl_Delay_Btn", 3, "L2")]
    public void ButtonLoadsItsSceneAfterItsDelay(System.Type type, string button, float seconds, string scene)
    {
        MonoBehaviour loader = Make(type);
        // Every row's type needs a public NameLevel field; otherwise GetField returns null and
        // SetValue throws.
        loader.GetType().GetField("NameLevel").SetValue(loader, "L2");
        Run(1f / 60);
        loader.GetType().GetMethod(button).Invoke(loader, null);
        Run(seconds - 0.1f);
        Assert.Equal("Menu", Scene());
        Run(0.2f);
        Assert.Equal(scene, Scene());
    }

    [Fact]
    public void SplashLoadsItsLevelOnceItsBackgroundShows()
    {
        L1before splash = Make<L1before>();
        splash.NameLevel = "L1 Fnl";
        // With Bg hidden for half a second nothing loads, and showing it loads L1 Fnl within one
        // step.
        splash.Bg.SetActive(false);
        Run(0.5f);
        Assert.Equal("Menu", Scene());
        splash.Bg.SetActive(true);
        Run(1f / 60);
        Assert.Equal("L1 Fnl", Scene());
    }

    [Fact]
    public void ActiveObjectLoadsTheLevelAndALoaderDestroysItselfEitherWay()
    {
        AllLoadingManager loading = Make<AllLoadingManager>();
        loading.NameLevel = "L2";
        loading.ThisObj.SetActive(false);
        // Load_Lvl_Destroy is expected to be gone even though Actvr is off and nothing loaded. A
        // fresh instance with its activator left on then loads L1 Fnl.
        Load_Lvl_Destroy once = Make<Load_Lvl_Destroy>();
        once.NameLevel = "L2";
        once.Actvr.SetActive(false);
        Run(0.1f);
        Assert.Equal("Menu", Scene());
        Assert.False(once);

        loading.ThisObj.SetActive(true);
        Run(1f / 60);
        Assert.Equal("L2", Scene());
        once = Make<Load_Lvl_Destroy>();
        once.NameLevel = "L1 Fnl";
        Run(1f / 60);
        Assert.Equal("L1 Fnl", Scene());
    }

    [Fact]
    public void ClickLoadsOnlyWhileThePlayerIsInRangeAndKeepsTheMatch()
    {
        // The door is clicked three times: with the player 5 units away, after the player has
        // entered and left again, and with the player inside. Only the last click loads L2.
        // KebritLeft is replaced before that click; the old object is expected gone after the load
        // while the new one remains.
        LoadScene door = Zone(Make<LoadScene>());
        door.NameLevel = "L2";
        GameObject player = Body("Player", 5);
        Run(0.1f);
        Tap(0, 0);
        Assert.Equal("Menu", Scene());
        player.transform.position = Vector3.zero;
        Run(0.1f);
        player.transform.position = new Vector3(5, 0, 0);
        Run(0.1f);
        Tap(0, 0);
        Assert.Equal("Menu", Scene());
        GameObject clickedOutOfRange = door.KebritLeft;
        door.KebritLeft = new GameObject("KebritLeft");

        player.transform.position = Vector3.zero;
        Run(0.1f);
        Tap(0, 0);
        Assert.Equal("L2", Scene());
        Assert.False(clickedOutOfRange);
        Assert.True(door.KebritLeft);
        Assert.False(door);
    }

    [Fact]
    public void PlayerEnteringLoadsTheLevel()
    {
        LoadSceneWithCollider way = Zone(Make<LoadSceneWithCollider>());
        // NameLevel on LoadSceneWithCollider is not public, so it is set with NonPublic and
        // Instance flags. A Wall body entering first must not load anything.
        typeof(LoadSceneWithCollider).GetField("NameLevel", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(way, "L2");
        Body("Wall", 0);
        Run(0.1f);
        Assert.Equal("Menu", Scene());
        Body("Player", 0);
        Run(1f / 60);
        Assert.Equal("L2", Scene());
    }
}
