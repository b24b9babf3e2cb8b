/*
 * Checks timed scenes against the GameManager's state and against the objects the scenes switch on
 * and off. Most timing tests run to a tenth of a second before a scene's length, then two tenths
 * further, then one more second. A scene must therefore hold its state up to its length, give it
 * back just after, and not take it again. Trigger scenes wait for a body with a given tag, zooms
 * start with no trigger and hold a Move_Falser object instead of the game state, and some scenes
 * wait for a watched object to be switched on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class CutSceneTests : SceneTest
{
    [Fact]
    public void PlayerEnteringShowsTheLinesInTurnInACutSceneThenGivesControlBack()
    {
        GameManager manager = Make<GameManager>();
        InLumbringDlg scene = Zone(Make<InLumbringDlg>());
        scene.DlgBar.SetActive(false);
        scene.Txt1.SetActive(false);
        scene.Txt2.SetActive(false);
        Body("Player", 0);
        Run(0.1f);
        // One Run of 0.1 s after the player enters starts the scene and shows the bar with the
        // first line. Each line then lasts four seconds, and after the second line the bar and the
        // scene's own object go off.
        Assert.Equal(GameState.InCutScene, manager.CurrentState);
        Assert.True(scene.DlgBar.activeSelf);
        Assert.True(scene.Txt1.activeSelf);

        Run(4);
        Assert.False(scene.Txt1.activeSelf);
        Assert.True(scene.Txt2.activeSelf);
        Run(4);
        Assert.False(scene.DlgBar.activeSelf);
        Assert.False(scene.gameObject.activeSelf);
        Assert.Equal(GameState.InGame, manager.CurrentState);
    }

    [Theory]
    [InlineData(typeof(AnimBreakStick), "Player", 7.5f, null)]
    [InlineData(typeof(BearAnim), "Player", 16.05f, null)]
    [InlineData(typeof(BearAppearAnim), "Player", 6, null)]
    [InlineData(typeof(BuckCheckDlg), "Player", 12, null)]
    [InlineData(typeof(CantPassBridgeDlg), "Player", 12, null)]
    [InlineData(typeof(ExminHiddenDoor), "Player", 24.5f, null)]
    [InlineData(typeof(FallBridgeAnim), "Player", 12, null)]
    [InlineData(typeof(GnrtrCheckAnim), "Player", 16, null)]
    [InlineData(typeof(IllusionAnim), "Player", 10, null)]
    [InlineData(typeof(LightFoundAnim), "Player", 8, null)]
    [InlineData(typeof(LumberCheckDlg), "Player", 4, null)]
    [InlineData(typeof(MapFoundAnim), "Player", 33, null)]
    [InlineData(typeof(NearHiddenDoorDlg), "Player", 4.5f, null)]
    [InlineData(typeof(NoNeedCandalDlg), "Player", 9, null)]
    [InlineData(typeof(OnChairPhoneAnim), "Player", 44.5f, null)]
    [InlineData(typeof(OutFromCarAnim), "Player", 23, null)]
    [InlineData(typeof(RopeTrapAnim), "Player", 22, null)]
    [InlineData(typeof(SeeTwrDlgAnim), "Player", 12, null)]
    [InlineData(typeof(TakeCagePipeDlg), "Player", 5.3f, null)]
    [InlineData(typeof(TakeHiveAnim), "Player", 12, null)]
    [InlineData(typeof(WakeUpInCabanaAnim), "Player", 35.5f, null)]
    [InlineData(typeof(WakeUpInMineAnim), "Player", 22, null)]
    [InlineData(typeof(WireOnChairAnim), "Player", 8, null)]
    [InlineData(typeof(WolfiAppear), "Player", 6, null)]
    [InlineData(typeof(PrtctBearEyes), "Bear", 5, null)]
    [InlineData(typeof(PrtctBearEyesSCND), "BearAtack", 5, null)]
    [InlineData(typeof(PrtctBearEyesThree), "Gear", 5, null)]
    [InlineData(typeof(PrtctBearEyesFour), "Finish", 5, null)]
    [InlineData(typeof(PrtctBearEyesFive), "Respawn", 5, null)]
    [InlineData(typeof(PrtctBearEyesSix), "EditorOnly", 5, null)]
    [InlineData(typeof(PhoneFlashLightAnim), "Untagged", 9, null)]
    [InlineData(typeof(TakeCndlByCldr), "Untagged", 4, null)]
    [InlineData(typeof(DlgShwAftrTakeItem), "Untagged", 4.5f, null)]
    [InlineData(typeof(ShowLvlNameAnim), "Untagged", 6.5f, "ThisObjPrnt")]
    [InlineData(typeof(WayToOtherSide), "Untagged", 8, "ThisObjPrnt")]
    [InlineData(typeof(AnimCutLock), "Untagged", 3.2f, "Zoom3ElvtrChangesCntrlr")]
    public void CutSceneHoldsInCutSceneForItsLengthThenGivesInGameBackOnce(System.Type type, string tag, float seconds, string parent)
    {
        GameManager manager = Make<GameManager>();
        MonoBehaviour scene = Zone(Make(type));
        // With a parent name given, the scene's transform is moved under the GameObject that Get
        // returns for that member of the scene, before any time passes.
        if (parent != null)
            scene.transform.parent = Get<GameObject>(scene, parent).transform;
        // Only the Player tag uses the player helper. Other scenes wait for a body with their own
        // tag, such as Bear for PrtctBearEyes.
        if (tag == "Player")
            Player(0);
        else
            Body(tag, 0);
        // For BearAnim at 16.05 s, this checks the state at 15.95 s and again at 16.15 s. The last
        // second catches a scene that would start over.
        Run(seconds - 0.1f);
        Assert.Equal(GameState.InCutScene, manager.CurrentState);
        Run(0.2f);
        Assert.Equal(GameState.InGame, manager.CurrentState);
        Run(1);
        Assert.Equal(GameState.InGame, manager.CurrentState);
        if (scene is FallBridgeAnim bridge)
            Assert.False(bridge.Cnvs4.activeSelf);
    }

    [Theory]
    [InlineData(typeof(AnimElvrDoorOpnd), 5.07f, null)]
    [InlineData(typeof(AnimFancesOpnd), 7, null)]
    [InlineData(typeof(ZoomDrawerOpnd), 7, null)]
    [InlineData(typeof(ZoomOpndFiringPlc), 3, null)]
    [InlineData(typeof(ZoomPwrBoxTwoChngsAnim), 3, null)]
    [InlineData(typeof(ZoomTrnrAnim), 5, null)]
    [InlineData(typeof(ZoomUnHideHatchAnim), 7.5f, null)]
    [InlineData(typeof(ZoomUnhideDoorAnim), 4.5f, "ThisObj")]
    public void ZoomHoldsThePlayerForItsLengthOnce(System.Type type, float seconds, string parent)
    {
        Make<GameManager>();
        MonoBehaviour zoom = Make(type);
        if (parent != null)
            zoom.transform.parent = Get<GameObject>(zoom, parent).transform;
        // The zoom's Move_Falser stays active for the zoom's length and is off just after: for
        // AnimElvrDoorOpnd it is on at 4.97 s and off at 5.17 s.
        GameObject blocker = Get<GameObject>(zoom, "Move_Falser");
        Run(seconds - 0.1f);
        Assert.True(blocker.activeSelf);
        Run(0.2f);
        Assert.False(blocker.activeSelf);
        Run(1);
        Assert.False(blocker.activeSelf);
        if (zoom is ZoomDrawerOpnd drawer)
            Assert.True(drawer.FootSndActvr.activeSelf);
    }

    [Fact]
    public void HiddenDoorZoomWaitsForThePuzzleToBeSolved()
    {
        Make<GameManager>();
        ZoomUnhideDoorAnim zoom = Make<ZoomUnhideDoorAnim>();
        zoom.Move_Falser.SetActive(false);
        zoom.PzlSofted.SetActive(false);
        // While PzlSofted is off, the zoom does nothing for half a second. One frame after
        // PzlSofted is switched on, Move_Falser is active.
        Run(0.5f);
        Assert.False(zoom.Move_Falser.activeSelf);
        zoom.PzlSofted.SetActive(true);
        Run(1f / 60);
        Assert.True(zoom.Move_Falser.activeSelf);
    }

    [Theory]
    [InlineData(typeof(L3DlgHateBear), 4)]
    [InlineData(typeof(NersaHersaDlg), 10)]
    public void DialogueWithoutCutSceneShowsItsBarWhilePlayGoesOn(System.Type type, float seconds)
    {
        GameManager manager = Make<GameManager>();
        MonoBehaviour dialogue = Zone(Make(type));
        GameObject bar = Get<GameObject>(dialogue, "DlgBar");
        bar.SetActive(false);
        Body("Player", 0);
        Run(seconds - 0.1f);
        // These dialogues show their bar for their length but never leave InGame.
        Assert.True(bar.activeSelf);
        Assert.Equal(GameState.InGame, manager.CurrentState);
        Run(0.2f);
        Assert.False(bar.activeSelf);
    }

    [Fact]
    public void IntroShowsLinesOnTimeThenOnTheNextButtonAndEnds()
    {
        GameManager manager = Make<GameManager>();
        CutScene1 intro = Zone(Make<CutScene1>());
        intro.AllText = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            intro.AllText[i] = new GameObject("Text" + i);
            intro.AllText[i].SetActive(false);
        }
        intro.Btn_NextTxt.SetActive(false);
        Body("Player", 0);
        // At 10.1 s the timed lines have reached the third, with the second hidden and the next
        // button shown. SHOWTXT then shows the fourth line, and a second call ends the intro
        // within 2.1 s.
        Run(10.1f);
        Assert.Equal(GameState.InCutScene, manager.CurrentState);
        Assert.True(intro.AllText[2].activeSelf);
        Assert.False(intro.AllText[1].activeSelf);
        Assert.True(intro.Btn_NextTxt.activeSelf);

        intro.SHOWTXT();
        Assert.True(intro.AllText[3].activeSelf);
        intro.SHOWTXT();
        Run(2.1f);
        Assert.Equal(GameState.InGame, manager.CurrentState);
        Assert.False(intro.gameObject.activeSelf);
    }

    [Fact]
    public void FallLoadsTheNextLevelAfterEightSeconds()
    {
        GameManager manager = Make<GameManager>();
        Anim3Cldr fall = Zone(Make<Anim3Cldr>());
        fall.NameLevel = "L2";
        Body("Player", 0);
        Run(0.1f);
        Assert.Equal(GameState.InGame, manager.CurrentState);
        // The player alone does not start the fall; a body tagged ForFall does.
        Body("ForFall", 0);
        Run(0.1f);
        Assert.Equal(GameState.InCutScene, manager.CurrentState);
        // Under the stub's rules a destroyed or null object tests false, so PlayerN2 is gone while
        // PlayerN3 is shown.
        Assert.False(fall.PlayerN2);
        Assert.True(fall.PlayerN3.activeSelf);
        // Loads happen at the end of a frame, so at 7.9 s the active scene is still Menu and at
        // 8.1 s it is L2.
        Run(7.8f);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
        Run(0.2f);
        Assert.Equal("L2", SceneManager.GetActiveScene().name);
    }

    [Theory]
    [InlineData(typeof(AnimTouchDown), "ItemOnedN2", 2.7f)]
    [InlineData(typeof(DlgAftrActvGnetr), "ActvdGnrtr", 16)]
    public void StateStartedSceneHoldsInCutSceneForItsLengthOnceWhileItsStateStaysOn(System.Type type, string state, float seconds)
    {
        GameManager manager = Make<GameManager>();
        MonoBehaviour scene = Make(type);
        Get<GameObject>(scene, state).SetActive(false);
        Run(1);
        Assert.Equal(GameState.InGame, manager.CurrentState);
        Get<GameObject>(scene, state).SetActive(true);
        Run(seconds - 0.1f);
        Assert.Equal(GameState.InCutScene, manager.CurrentState);
        Run(0.2f);
        Assert.Equal(GameState.InGame, manager.CurrentState);
        // A player made after the scene ends must be able to walk: a tap at x 6 must move it past
        // x 1 within half a second.
        player walker = Player(0);
        Run(0.1f);
        Tap(6, 0);
        Run(0.5f);
        Assert.True(walker.transform.position.x > 1);
    }

    [Fact]
    public void ThreadOnTheDeerSwitchesTheDeskDialoguesInTurn()
    {
        RedLghtOnDlg desk = Make<RedLghtOnDlg>();
        desk.DeskOpndDlg.SetActive(false);
        desk.AllClcDlgs.SetActive(false);
        // At 1.4 s the deer has swapped DeerDlg1 for DeerDlg2, but the desk dialogue is not on
        // yet. It appears by 1.6 s, and all the dialogues are on by 5.6 s, with DeskOpndDlgChild
        // off.
        Run(1.4f);
        Assert.True(desk.DeerDlg2.activeSelf);
        Assert.False(desk.DeerDlg1.activeSelf);
        Assert.False(desk.DeskOpndDlg.activeSelf);
        Run(0.2f);
        Assert.True(desk.DeskOpndDlg.activeSelf);
        Run(4);
        Assert.True(desk.AllClcDlgs.activeSelf);
        Assert.False(desk.DeskOpndDlgChild.activeSelf);
        // Turning DeerDlg1 back on afterwards is not undone, so the switch happens only once.
        desk.DeerDlg1.SetActive(true);
        Run(1f / 60);
        Assert.True(desk.DeerDlg1.activeSelf);
    }

    [Fact]
    public void ParentIsSwitchedOffATenthOfASecondAfterTheChildShows()
    {
        PrntLateFalser late = Make<PrntLateFalser>();
        late.ThisObj.SetActive(false);
        Run(0.5f);
        Assert.True(late.PrntObj.activeSelf);
        // PrntObj is still on 0.05 s after ThisObj shows and is off by 0.15 s, which brackets the
        // tenth of a second.
        late.ThisObj.SetActive(true);
        Run(0.05f);
        Assert.True(late.PrntObj.activeSelf);
        Run(0.1f);
        Assert.False(late.PrntObj.activeSelf);
    }
}
