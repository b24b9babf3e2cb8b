/*
 * Checks the combination scripts. With an inventory slot selected, a tap on the combining object,
 * or a drop onto it, swaps which GameObjects are active and may start an animation or a cut scene.
 * Most tests select slot 0 and tap at the origin, where the mix carries a 2D box collider. The
 * theory first taps with slot 1 selected, to show that the wrong slot changes nothing. Destroyed
 * partner objects show that a combination needs its partner to still exist.
 */
using UnityEngine;
using Xunit;

public class CombineTests : SceneTest
{
    [Fact]
    public void ParchmentClickedWithItsSlotSelectedMakesParchedStick()
    {
        GetKey inventory = Inventory();
        MixItemStickPrched mix = Make<MixItemStickPrched>();
        mix.gameObject.AddComponent<BoxCollider2D>();
        mix.StickPrched.SetActive(false);
        inventory.Enable(0);
        Run(0.1f);
        Tap(0, 0);
        Assert.True(mix.StickPrched.activeSelf);
        Assert.False(mix.MixStickPrched.activeSelf);
        Assert.True(mix._AnimSmthOff1.GetCurrentAnimatorStateInfo(0).IsName(mix.AnimSmthOff1));
    }

    [Theory]
    [InlineData(typeof(MixItemGlassBarged))]
    [InlineData(typeof(MixItemKebritCandal))]
    [InlineData(typeof(MixItemPickAxe))]
    [InlineData(typeof(MixItemStickPrchedGasolined))]
    [InlineData(typeof(MixItemTorch))]
    [InlineData(typeof(MixOnOpenBuck))]
    public void CombinationClickedChangesTheSceneOnlyWithItsSlotSelected(System.Type type)
    {
        Make<GameManager>();
        GetKey inventory = Inventory();
        MonoBehaviour mix = Make(type);
        mix.gameObject.AddComponent<BoxCollider2D>();
        inventory.Enable(1);
        Run(0.1f);
        // States gives a string snapshot of the mix and the inventory, so equal strings mean that
        // the tap with slot 1 selected changed nothing that States records.
        string before = States(mix, inventory);
        Tap(0, 0);
        Assert.Equal(before, States(mix, inventory));
        inventory.Enable(0);
        Tap(0, 0);
        Assert.NotEqual(before, States(mix, inventory));
    }

    [Fact]
    public void CandleAndMatchDoNothingWithTheMatchGone()
    {
        GetKey inventory = Inventory();
        MixItemKebritCandal mix = Make<MixItemKebritCandal>();
        mix.gameObject.AddComponent<BoxCollider2D>();
        // Destroy takes effect at the end of the frame, so by the time of the tap the match tests
        // as null and Candal must stay active.
        Object.Destroy(mix.Kebrit);
        inventory.Enable(0);
        Run(0.1f);
        Tap(0, 0);
        Assert.True(mix.Candal.activeSelf);
    }

    [Fact]
    public void ToolBoxAndBodyGiveTheirItemsOnAClickWhileTheirActivatorExists()
    {
        EarnTlBxItemsIn box = Make<EarnTlBxItemsIn>();
        box.gameObject.AddComponent<BoxCollider2D>();
        box.IronCutter.SetActive(false);
        TakeBuckKey body = Make<TakeBuckKey>();
        body.gameObject.AddComponent<BoxCollider2D>();
        body.transform.position = new Vector3(5, 0, 0);
        body.BuckKeyItem.SetActive(false);
        Object.Destroy(body.DeadBudy);
        Run(0.1f);

        Tap(0, 0);
        Tap(5, 0);
        Assert.True(box.IronCutter.activeSelf);
        Assert.False(box.PickAxe.activeSelf);
        Assert.False(body.BuckKeyItem.activeSelf);
        // A fresh object in DeadBudy makes the activator exist again, so the same tap at x 5 now
        // gives the key.
        body.DeadBudy = new GameObject("Body");
        Tap(5, 0);
        Assert.True(body.BuckKeyItem.activeSelf);
    }

    [Fact]
    public void ParchmentDroppedOnStickMakesParchedStick()
    {
        MIStickPrched mix = Make<MIStickPrched>();
        mix.gameObject.AddComponent<BoxCollider>();
        mix.StickPrched.SetActive(false);
        GameObject dropped = new GameObject("Prche item") { tag = "MIStickPrched" };
        dropped.AddComponent<BoxCollider>().isTrigger = true;
        dropped.transform.position = new Vector3(5, 0, 0);
        Run(0.1f);
        Assert.False(mix.StickPrched.activeSelf);

        // Unit boxes centred at 0 and 0.5 overlap between 0 and 0.5, so this frame brings the
        // dropped trigger into contact, which x 5 did not.
        dropped.transform.position = new Vector3(0.5f, 0, 0);
        Run(1f / 60);
        Assert.True(mix.StickPrched.activeSelf);
        Assert.False(mix.Prche.activeSelf);
        Assert.False(mix.Stick.activeSelf);
    }

    [Fact]
    public void TorchClickedWithItsSlotSelectedMakesTheTorchInACutScene()
    {
        GameManager manager = Make<GameManager>();
        GetKey inventory = Inventory();
        MoveFalserTorch torchScene = Make<MoveFalserTorch>();
        torchScene.gameObject.SetActive(false);
        MixItemTorch mix = new GameObject("MixTorch").AddComponent<MixItemTorch>();
        // The mix gets the prepared, inactive cut-scene object as its MoveFalserTorch before Wire
        // is called, and the tap must switch that object on.
        mix.MoveFalserTorch = torchScene.gameObject;
        Wire(mix).gameObject.AddComponent<BoxCollider2D>();
        mix.Trch.SetActive(false);
        inventory.Enable(0);
        Run(0.1f);

        Tap(0, 0);
        Assert.True(mix.Trch.activeSelf);
        Assert.False(mix.MixTorch.activeSelf);
        Assert.True(torchScene.gameObject.activeSelf);
        // The cut scene starts on the next Run, not during the tap, and four seconds later the
        // manager is back in InGame.
        Run(0.1f);
        Assert.Equal(GameState.InCutScene, manager.CurrentState);
        Assert.True(torchScene._Player.GetCurrentAnimatorStateInfo(0).IsName("Making Torch"));
        Run(4);
        Assert.Equal(GameState.InGame, manager.CurrentState);
    }
}
