/*
 * Checks player movement, facing, dialogs and key pickup, all driven by Tap on world coordinates.
 * Most tests make a GameManager first and place the player with Player(0). Assertions use position
 * ranges after timed steps, animator bools and states, and the sign of localScale.x for facing.
 * Blocking conditions are checked both ways: the player stays at x 0 while blocked and passes x 1
 * once the block is lifted.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : SceneTest
{
    [Fact]
    public void PlayerWalksToATapRunsOnTheNextAndStopsAtTheTarget()
    {
        Make<GameManager>();
        player walker = Player(0);
        Animator animator = walker._PlayerAnim;
        Run(0.1f);

        // Walking covers about 1.5 to 1.7 units in 0.5 seconds, roughly 3.2 per second. A second
        // tap on the same point switches to running, adding about 2.4 in the next half second. A
        // further second ends at the target 6 rather than beyond it.
        Tap(6, 0);
        Run(0.5f);
        Assert.InRange(walker.transform.position.x, 1.5f, 1.7f);
        Assert.True(animator.GetBool("WALK"));

        Tap(6, 0);
        Run(0.5f);
        Assert.True(animator.GetBool("RUNING"));
        Assert.InRange(walker.transform.position.x, 3.9f, 4.2f);

        Run(1);
        Assert.InRange(walker.transform.position.x, 6, 6.1f);
        Assert.False(animator.GetBool("WALK"));

        // Tapping behind the player at -2 flips localScale.x negative at once, before any step.
        // Half a second later x lies between 4 and 5.
        Tap(-2, 0);
        Assert.True(walker.transform.localScale.x < 0);
        Run(0.5f);
        Assert.InRange(walker.transform.position.x, 4, 5);
    }

    [Fact]
    public void PlayerStopsAtAWallAndStaysOnItsSide()
    {
        Make<GameManager>();
        // A wall body at x 2 stops the player near x 1, and tapping past it again does not move
        // the player further.
        Body("Wall", 2);
        player walker = Player(0);
        Tap(6, 0);
        Run(3);
        Assert.InRange(walker.transform.position.x, 0.9f, 1.1f);
        Tap(6, 0);
        Run(3);
        Assert.InRange(walker.transform.position.x, 0.9f, 1.1f);
    }

    [Fact]
    public void PlayerStandsStillWhileAMoveFalserExists()
    {
        Make<GameManager>();
        GameObject blocker = new GameObject("Move_Falser");
        player walker = Player(0);
        Tap(6, 0);
        Run(0.5f);
        // Move_Falser is only created by name. While it is active, the player keeps x 0, Speed 0
        // and the IDLE state.
        Assert.Equal(0, walker.transform.position.x);
        Assert.Equal(0, walker.Speed);
        Assert.True(walker._PlayerAnim.GetCurrentAnimatorStateInfo(0).IsName("IDLE"));

        blocker.SetActive(false);
        Tap(6, 0);
        Run(0.5f);
        Assert.True(walker.transform.position.x > 1);
    }

    [Fact]
    public void PlayerStandsStillOutsideInGame()
    {
        GameManager manager = Make<GameManager>();
        player walker = Player(0);
        Run(0.1f);
        manager.GetState(GameState.InCutScene);
        Tap(6, 0);
        Run(0.5f);
        Assert.Equal(0, walker.transform.position.x);
        Assert.False(walker._PlayerAnim.GetBool("WALK"));
    }

    [Fact]
    public void PlayerNoMoveFreezesThePlayerThenGoesAwayAfterTwoDelays()
    {
        Make<GameManager>();
        Player_No_Move freeze = Make<Player_No_Move>();
        // With a delay of 1 and If_Offed_End_Code off, Player_No_Move still exists 1.2 seconds
        // after If_Oned_Do_Code is turned off and is destroyed by 1.5. After that, DontMove is
        // false.
        freeze._DelayFor_DontMove_End = 1;
        freeze.If_Offed_End_Code.SetActive(false);
        player walker = Player(0);
        Run(0.1f);
        Tap(6, 0);
        Run(0.5f);
        Assert.Equal(0, walker.transform.position.x);

        freeze.If_Oned_Do_Code.SetActive(false);
        Run(1.2f);
        Assert.True(freeze);
        Run(0.3f);
        Assert.False(freeze);
        Assert.False(walker.DontMove);
        // The animator is put back to IDLE before the next tap, and movement is expected only
        // after that.
        walker._PlayerAnim.Play("IDLE");
        Run(0.1f);
        Tap(6, 0);
        Run(0.5f);
        Assert.True(walker.transform.position.x > 1);
    }

    [Fact]
    public void SecondPlayerWalksTowardATapFacingIt()
    {
        // player2 needs only a camera tagged MainCamera. At Speed 2 it covers about 2 units toward
        // -4 in one second and stops near -4 after two more.
        new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        player2 walker = new GameObject("Player").AddComponent<player2>();
        walker.Speed = 2;
        Tap(-4, 0);
        Assert.True(walker.transform.localScale.x < 0);
        Run(1);
        Assert.InRange(walker.transform.position.x, -2.2f, -1.9f);
        Run(2);
        Assert.InRange(walker.transform.position.x, -4.1f, -3.9f);
    }

    [Fact]
    public void TappedThingShowsItsLinesInTurnForThreeSecondsEach()
    {
        Make<GameManager>();
        GetDialog dialog = Make<GetDialog>();
        dialog.DialogBar.SetActive(false);
        // The crate at x 4 is tagged Item, and the player walks to it, ending between x 3 and 3.2.
        // Further taps advance the lines in turn and wrap from two back to one. After the last tap
        // the bar stays through 2.9 seconds and is gone by 3.1.
        SendDialog crate = Zone(Make<SendDialog>("Crate"));
        crate.tag = "Item";
        crate.transform.position = new Vector3(4, 0, 0);
        crate.MyDialogs = new string[] { "one", "two" };
        player walker = Player(0);
        Run(0.1f);

        Tap(4, 0);
        Run(1.5f);
        Assert.InRange(walker.transform.position.x, 3, 3.2f);
        Assert.True(dialog.DialogBar.activeSelf);
        Assert.Equal("one", dialog.TxtBox.text);
        Tap(4, 0);
        Assert.Equal("two", dialog.TxtBox.text);
        Tap(4, 0);
        Assert.Equal("one", dialog.TxtBox.text);

        Run(2.9f);
        Assert.True(dialog.DialogBar.activeSelf);
        Run(0.2f);
        Assert.False(dialog.DialogBar.activeSelf);
    }

    [Fact]
    public void ThingWithoutLinesKeepsTheTextButShowsTheBar()
    {
        GetDialog dialog = Make<GetDialog>();
        dialog.DialogBar.SetActive(false);
        dialog.TxtBox.text = "before";
        SendDialog empty = Make<SendDialog>();
        // With an empty line array, SND still shows the bar but leaves the earlier text unchanged.
        empty.MyDialogs = new string[0];
        Run(0.1f);
        empty.SND();
        Assert.True(dialog.DialogBar.activeSelf);
        Assert.Equal("before", dialog.TxtBox.text);
    }

    [Fact]
    public void TappedKeyGoesIntoItsSlotAndSavesTheCheckpoint()
    {
        Make<GameManager>();
        GetKey inventory = Inventory();
        SendKey key = Zone(Make<SendKey>("Key"));
        key.tag = "Key";
        key.transform.position = new Vector3(3, 0, 0);
        key.Number = 1;
        key.HaveSave = true;
        player walker = Player(0);
        Run(0.1f);

        // The first tap only walks the player to the key. The second puts it in slot 1, hides the
        // key and, with HaveSave set, stores 1 under Save.
        Tap(3, 0);
        Run(1.5f);
        Assert.True(key.gameObject.activeSelf);
        Tap(3, 0);
        Assert.True(inventory.key[1].activeSelf);
        Assert.False(key.gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("Save"));
    }

    [Theory]
    [InlineData(-0.4f, "TOUCH DOWN")]
    [InlineData(0, "TOUCH MDDLE")]
    [InlineData(0.4f, "TOUCH UP")]
    [InlineData(0.25f, null)]
    public void KeyIsReachedForByTheHeightOfTheTapAndHoldsThePlayerUntilIdle(float y, string reach)
    {
        Make<GameManager>();
        GetKey inventory = Inventory();
        SendKey key = Zone(Make<SendKey>("Key"));
        key.tag = "Key";
        player walker = Player(0);
        Run(0.1f);
        Tap(0, y);
        Tap(0, y);
        Assert.True(inventory.key[0].activeSelf);
        Assert.False(PlayerPrefs.HasKey("Save"));
        foreach (string state in new string[] { "TOUCH DOWN", "TOUCH MDDLE", "TOUCH UP" })
            Assert.Equal(state == reach, walker._PlayerAnim.GetCurrentAnimatorStateInfo(0).IsName(state));

        // The reach holds the player at x 0 until the animator is set back to IDLE.
        Tap(5, 0);
        Run(0.5f);
        Assert.Equal(0, walker.transform.position.x);
        walker._PlayerAnim.Play("IDLE");
        Tap(5, 0);
        Run(0.5f);
        Assert.True(walker.transform.position.x > 1);
    }
}
