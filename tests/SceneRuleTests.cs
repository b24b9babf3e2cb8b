/*
 * Checks scripts that switch objects from the state of other objects, from what enters or leaves a
 * trigger zone, or after a time or a scene load. The first theory sends its rows to CheckRule from
 * SceneTest. The second builds the zone itself and checks the target before, inside and after a
 * tagged body passes through. Get looks up the target object by the row's name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SceneRuleTests : SceneTest
{
    [Fact]
    public void ObjectFollowsAnotherObjectsStateBothWays()
    {
        // N2 follows N1 in both directions: it starts off and comes on, then goes off once N1 is
        // turned off.
        IfOnedOnElseFalse rule = Make<IfOnedOnElseFalse>();
        rule.N2.SetActive(false);
        Run(1f / 60);
        Assert.True(rule.N2.activeSelf);
        rule.N1.SetActive(false);
        Run(1f / 60);
        Assert.False(rule.N2.activeSelf);
    }

    [Theory]
    [InlineData(typeof(IfFalsedBeFalse), "N1", "N2", true, false)]
    [InlineData(typeof(IfFalsedBeFalse), "", "N2", true, true)]
    [InlineData(typeof(IfFalsedBeOn), "N1", "N2", false, true)]
    [InlineData(typeof(IfFalsedBeOn), "", "N2", false, false)]
    [InlineData(typeof(IfFalsedOn), "N1", "N2", false, true)]
    [InlineData(typeof(IfFalsedOn), "", "N2", true, false)]
    [InlineData(typeof(IfOnedBeOn), "", "N2", false, true)]
    [InlineData(typeof(IfOnedBeOn), "N1", "N2", false, false)]
    [InlineData(typeof(IfOnedFalseeElseOn), "", "N2", true, false)]
    [InlineData(typeof(IfOnedFalseeElseOn), "N1", "N2", false, true)]
    [InlineData(typeof(NoDlgOnDlg), "", "Obj2", true, false)]
    [InlineData(typeof(NoDlgOnDlg), "Obj1", "Obj2", false, true)]
    [InlineData(typeof(SomeOffandOn), "", "MustOff1", true, false)]
    [InlineData(typeof(SomeOffandOn), "N1", "MustOff1", true, true)]
    [InlineData(typeof(AxeHeadFalser), "", "AxeHeadActvr", true, false)]
    [InlineData(typeof(AxeHeadFalser), "AxeHeadItem", "AxeHeadActvr", true, true)]
    [InlineData(typeof(FlsNxtLvlBlocks), "", "NxtLvlBlock", true, false)]
    [InlineData(typeof(IrnCtrflsr), "", "IronCutter", true, false)]
    [InlineData(typeof(IrnCtrflsr), "ElvtrFncsActvr", "IronCutter", true, true)]
    [InlineData(typeof(PickAxeAllower), "", "PickAxeHead", false, true)]
    [InlineData(typeof(PickAxeAllower), "LanternItem", "PickAxeHead", false, false)]
    [InlineData(typeof(FirstGearJstDlg), "", "GearNext2", true, false)]
    [InlineData(typeof(DlgElvtrBtnCntrl), "", "DlgElvtrBtnBeforePwrOn", true, false)]
    [InlineData(typeof(DlgElvtrBtnCntrl), "PwrOned", "DlgElvtrBtnAfterPwrOn", false, false)]
    [InlineData(typeof(OffElvtrBtnDlg), "", "ElvtrBtnDlg", true, false)]
    [InlineData(typeof(ElvtrPwrAllow), "", "PwrBoxOnBtn", false, true)]
    [InlineData(typeof(ElvtrPwrAllow), "Gear4", "PwrBoxOnBtn", false, false)]
    [InlineData(typeof(AllowBeWhatNxtLvl), "", "NextLevel", false, true)]
    [InlineData(typeof(AllowBeWhatNxtLvl), "N6", "NextLevel", false, false)]
    [InlineData(typeof(AllowActvNxtThings), "", "BeforKood", true, false)]
    [InlineData(typeof(AllowActvNxtThings), "ItemKoodRPT", "BeforKood", true, true)]
    [InlineData(typeof(AllowActvNxtThings), "ItemKood", "AfterKood", false, false)]
    [InlineData(typeof(AfteFirstAnim), "", "PickableShape", true, false)]
    [InlineData(typeof(AfteFirstAnim), "Actvr", "Pickable", false, false)]
    [InlineData(typeof(DlgClcOnOffWithItemSelect), "", "DlgByClc", true, false)]
    [InlineData(typeof(DlgClcOnOffWithItemSelect), "ItemSelected", "DlgByClc", false, true)]
    [InlineData(typeof(DntAllowShowTwoDlgBar), "DialogByCollider", "DialogByClc", true, false)]
    [InlineData(typeof(PuzzleRotateAllBtnsCntrl), "", "OtherCard", true, false)]
    public void ObjectIsSwitchedByTheStateOfOthers(System.Type type, string off, string target, bool before, bool after)
    {
        CheckRule(type, off, target, before, after);
    }

    [Theory]
    [InlineData(typeof(ActvByCllldr), "Player", "ActvTarget", false, true, true)]
    [InlineData(typeof(FlsByCldy), "Player", "Obj", true, false, false)]
    [InlineData(typeof(OnTgglInCldr), "Player", "TgglRedLght", false, true, false)]
    [InlineData(typeof(DlgShowByCldr), "Player", "DialogByCollider", false, true, false)]
    [InlineData(typeof(AllowUseGearsCldr), "Player", "AllowwUseGearsCldr3", false, true, false)]
    [InlineData(typeof(GearCldr1to2), "Gear1to2", "GearCldr1and2", false, true, true)]
    [InlineData(typeof(GearCldr3to1and2), "Gear3to1&2", "PwrElvtrActvrBtn", false, true, true)]
    [InlineData(typeof(PickAxeFalser), "Player", "PickAxeHeadsp", true, false, false)]
    [InlineData(typeof(Destroy_by_Cldr), "Player", "Target_for_Destroy", true, false, false)]
    public void ObjectIsSwitchedByWhatEntersAndLeaves(System.Type type, string tag, string target, bool before, bool inside, bool after)
    {
        MonoBehaviour zone = Zone(Make(type));
        GameObject switched = Get<GameObject>(zone, target);
        switched.SetActive(before);
        // An Untagged body already sitting in the zone must not switch anything, so only the
        // tagged body's entry counts.
        Body("Untagged", 0);
        GameObject body = Body(tag, 5);
        Run(0.1f);
        // switched && switched.activeSelf reads false for a destroyed object, so the
        // Destroy_by_Cldr row can use the same assertions.
        Assert.Equal(before, switched && switched.activeSelf);
        // The body moves from x 5 into the zone at 0 and back to 5, with a 0.1 second step after
        // each move.
        body.transform.position = Vector3.zero;
        Run(0.1f);
        Assert.Equal(inside, switched && switched.activeSelf);
        body.transform.position = new Vector3(5, 0, 0);
        Run(0.1f);
        Assert.Equal(after, switched && switched.activeSelf);
    }

    [Fact]
    public void StandingAtTheMixHidesTheMoversOfHeldItems()
    {
        // The held zone keeps its defaults, and its CMF2 is expected hidden. The empty zone at x
        // 10 uses Glass 1, GlassBarged 1 and Barg 2 with inventory slot 1 cleared, so its CMF2 is
        // shown and its CMF3 stays hidden.
        GetKey inventory = Inventory(3);
        ClickMoveFalser held = Zone(Make<ClickMoveFalser>());
        ClickMoveFalser empty = Zone(Make<ClickMoveFalser>());
        empty.transform.position = new Vector3(10, 0, 0);
        empty.Glass = 1;
        empty.GlassBarged = 1;
        empty.Barg = 2;
        empty.CMF2.SetActive(false);
        inventory.key[1] = null;
        Body("Player", 0);
        Body("Player", 10);
        Run(0.1f);
        Assert.False(held.CMF2.activeSelf);
        Assert.True(empty.CMF2.activeSelf);
        Assert.False(empty.CMF3.activeSelf);
    }

    [Fact]
    public void ObjectsAreDestroyedOnTimeOrKeptAcrossLoads()
    {
        // Destroy_Target and DestroyOnLoad remove their targets within one step. DestroyMe with
        // aliveTime 2 survives 1/60 plus 1.8, about 1.82 seconds, and is gone by about 2.02. After
        // L2 loads, the object with DntDstrydnLoad remains while the Destroy_Target script does
        // not.
        Destroy_Target target = Make<Destroy_Target>();
        DestroyOnLoad onLoad = Make<DestroyOnLoad>();
        DestroyMe timed = new GameObject("Blood").AddComponent<DestroyMe>();
        timed.aliveTime = 2;
        GameObject kept = new GameObject("Music");
        kept.AddComponent<DntDstrydnLoad>();
        Run(1f / 60);
        Assert.False(target.Target_for_Destroy);
        Assert.False(onLoad.DestroyTarget);
        Run(1.8f);
        Assert.True(timed);
        Run(0.2f);
        Assert.False(timed);

        SceneManager.LoadScene("L2");
        Run(1f / 60);
        Assert.True(kept);
        Assert.False(target);
    }
}
