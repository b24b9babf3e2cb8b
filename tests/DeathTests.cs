/*
 * Checks the scripts that end the player's run: a bear or an attack zone reaching the player shows
 * a dead menu, and the menu's reloader loads the named level.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class DeathTests : SceneTest
{
    [Fact]
    public void BearReachingThePlayerShowsTheDeadMenuWhichReloadsTheLevelAtFullSpeed()
    {
        Make<GameManager>();
        GameObject menu = new GameObject("DeadMenuBear");
        menu.SetActive(false);
        DeadMenuSceneActvr reload = new GameObject("Reload").AddComponent<DeadMenuSceneActvr>();
        reload.transform.parent = menu.transform;
        reload.DeadActvr = menu;
        reload.NameLevel = "L1 Fnl";
        DeadMenuRunTime1 resume = new GameObject("Resume").AddComponent<DeadMenuRunTime1>();
        resume.transform.parent = menu.transform;
        resume.Resumer = menu;
        player walker = Player(0);
        walker.DeadMenuBear = menu;
        GameObject bear = Body("Bear", 4);
        Run(0.1f);
        Assert.False(menu.activeSelf);

        // Time is stopped before the bear reaches the player, so the menu must appear and the
        // level must reload with timeScale at 0. The reload sets timeScale back to 1.
        Time.timeScale = 0;
        bear.transform.position = new Vector3(0.5f, 0, 0);
        Run(1f / 60);
        Assert.True(menu.activeSelf);
        Run(1f / 60);
        // The menu shows in one frame and L1 Fnl is the active scene by the next, because loads
        // happen at the end of a frame.
        Assert.Equal("L1 Fnl", SceneManager.GetActiveScene().name);
        Assert.Equal(1, Time.timeScale);
    }

    [Theory]
    [InlineData(typeof(BearAcdnt), "DeadMenuBear")]
    [InlineData(typeof(DeadByAllBears), "DeadMenuBear")]
    [InlineData(typeof(WolfDeadMenu), "DeadMenuWolf")]
    public void PlayerEnteringTheAttackShowsItsDeadMenu(System.Type type, string menuField)
    {
        MonoBehaviour attack = Zone(Make(type));
        GameObject menu = Get<GameObject>(attack, menuField);
        menu.SetActive(false);
        // A body tagged Wall inside the zone, and the player at x 3 outside it, both leave the
        // menu off.
        GameObject other = Body("Wall", 0);
        Run(0.1f);
        Assert.False(menu.activeSelf);
        GameObject player = Body("Player", 3);
        Run(0.1f);
        Assert.False(menu.activeSelf);

        player.transform.position = Vector3.zero;
        Run(1f / 60);
        Assert.True(menu.activeSelf);
    }

    [Fact]
    public void BearCollidingWithTheBodyShowsTheDeadMenuAndAllBearsTakeTheInventory()
    {
        BearDeadMenu body = Make<BearDeadMenu>();
        body.gameObject.AddComponent<BoxCollider2D>();
        body.DeadMenuBear.SetActive(false);
        DeadByAllBears bears = Zone(Make<DeadByAllBears>());
        bears.transform.position = new Vector3(10, 0, 0);
        Body("Wall", 0.5f);
        Run(0.1f);
        Assert.False(body.DeadMenuBear.activeSelf);

        // The bear at -0.5 touches the body's box at the origin while the player enters the bears'
        // zone at x 10. Both results come in the same frame.
        Body("Bear", -0.5f);
        Body("Player", 10);
        Run(1f / 60);
        Assert.True(body.DeadMenuBear.activeSelf);
        Assert.False(bears.Inventory2.activeSelf);
    }

    [Fact]
    public void TorchOpensTheLeftWallAndEnteringReleasesTheBear()
    {
        Releaser release = Zone(Make<Releaser>());
        release.BearAtack.SetActive(false);
        Releaser unlit = Make<Releaser>();
        // Without a torch the left wall stays up, while the releaser that has one opens it before
        // anyone enters.
        unlit.Torch = null;
        Run(0.1f);
        Assert.False(release.WallL.activeSelf);
        Assert.True(unlit.WallL.activeSelf);
        Assert.True(release.WallR.activeSelf);

        Body("Player", 0);
        Run(1f / 60);
        Assert.False(release.WallR.activeSelf);
        Assert.True(release.BearAtack.activeSelf);
    }

    [Fact]
    public void DeadMenuReloaderChecksOnlyOnItsFirstFrame()
    {
        DeadMenuSceneActvr reload = Make<DeadMenuSceneActvr>();
        reload.NameLevel = "L2";
        reload.DeadActvr.SetActive(false);
        Run(0.1f);
        reload.DeadActvr.SetActive(true);
        Run(0.1f);
        // The reloader's own object is off after its first frame, so turning DeadActvr on later
        // loads nothing and the scene stays Menu.
        Assert.False(reload.gameObject.activeSelf);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
    }
}
