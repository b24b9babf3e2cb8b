/*
 * Checks slot selection in GetKey, the use of a selected item on its target, and dragging items
 * between slots with the mouse in InvntryCntrlr. Selection keeps exactly one entry of KeyEnabled
 * true and shows only that slot's highlight image. Item targets are tapped twice with the player
 * at the origin, and they must change only when slot 0, the slot these tests fill, is selected. A
 * dragged item follows the mouse and is reparented on release.
 */
using UnityEngine;
using Xunit;

public class InventoryTests : SceneTest
{
    [Fact]
    public void SelectingASlotLeavesOnlyThatOneEnabled()
    {
        GetKey inventory = Inventory(3);
        inventory.Enable(0);
        inventory.Enable(2);
        // Choosing slot 2 after slot 0 clears slot 0, so the flags read false, false, true.
        Assert.Equal(new bool[] { false, false, true }, inventory.KeyEnabled);
        Assert.False(inventory.ImgEnabled[0].activeSelf);
        Assert.True(inventory.ImgEnabled[2].activeSelf);
    }

    [Fact]
    public void SelectingSkipsMissingHighlightsButNotTheChosenOne()
    {
        GetKey inventory = Inventory();
        inventory.ImgEnabled[0] = null;
        inventory.Enable(1);
        Assert.True(inventory.KeyEnabled[1]);
        // Enabling slot 1 succeeds even though slot 0's highlight is missing, but enabling slot 0
        // itself reaches the null image and throws.
        Assert.Throws<System.NullReferenceException>(() => inventory.Enable(0));
    }

    [Fact]
    public void SelectedKeyTappedOnItsPlaceOpensItAndEmptiesTheSlot()
    {
        Make<GameManager>();
        GetKey inventory = Inventory();
        UseItem1 place = Zone(Make<UseItem1>("Door"));
        place.tag = "UseItem1";
        place.transform.position = new Vector3(3, 0, 0);
        place.CuttingPrche.SetActive(false);
        inventory.key[0].SetActive(true);
        inventory.Enable(0);
        Player(0);
        Run(0.1f);

        // The first tap only walks the player toward the door at x 3, so after 1.5 s the door is
        // still there. The second tap uses the key: it shows CuttingPrche, hides the door and
        // empties slot 0.
        Tap(3, 0);
        Run(1.5f);
        Assert.True(place.gameObject.activeSelf);
        Tap(3, 0);
        Assert.True(place.CuttingPrche.activeSelf);
        Assert.False(place.gameObject.activeSelf);
        Assert.False(inventory.key[0].activeSelf);
    }

    [Theory]
    [InlineData(typeof(UseItem1))]
    [InlineData(typeof(UsePipe1))]
    [InlineData(typeof(UsePipe2))]
    [InlineData(typeof(UsePipe3))]
    [InlineData(typeof(UseSawOnBill))]
    [InlineData(typeof(UseSawOnLstPipe))]
    [InlineData(typeof(UseBlcheFirst))]
    [InlineData(typeof(UseBlcheSecond))]
    [InlineData(typeof(UseBlcheThird))]
    [InlineData(typeof(UseKoodFirst))]
    [InlineData(typeof(UseKoodSecond))]
    [InlineData(typeof(UseKoodThird))]
    [InlineData(typeof(UseItemCtdLumber))]
    [InlineData(typeof(UseAchrTakeBolt))]
    [InlineData(typeof(UseItemBolt))]
    [InlineData(typeof(UseItemBlade))]
    [InlineData(typeof(UseItemGassoline))]
    [InlineData(typeof(UseItemAchar))]
    [InlineData(typeof(UsePhoneUnCharg))]
    [InlineData(typeof(UseWireCutter))]
    [InlineData(typeof(UseItemSatlEmpty))]
    [InlineData(typeof(UseItemSatlFull))]
    [InlineData(typeof(UseItemRope))]
    [InlineData(typeof(UseItemPandol4P))]
    [InlineData(typeof(UseItemThread))]
    [InlineData(typeof(UseAxe))]
    [InlineData(typeof(UseItemGear1))]
    [InlineData(typeof(UseItemGear2))]
    [InlineData(typeof(UseItemGear3))]
    [InlineData(typeof(UseItemIronCutter))]
    [InlineData(typeof(UseItemElcTape))]
    [InlineData(typeof(UseBuckKey))]
    [InlineData(typeof(UseItemPickAxe))]
    [InlineData(typeof(UseMixGlassBarged))]
    [InlineData(typeof(UseItemLantern))]
    [InlineData(typeof(UseMixStickPrched))]
    [InlineData(typeof(MixStickPrched))]
    [InlineData(typeof(UseItemSimCutter))]
    public void ItemUsedOnItsTargetChangesTheSceneOnlyWithItsSlotSelected(System.Type type)
    {
        Make<GameManager>();
        GetKey inventory = Inventory();
        MonoBehaviour target = Zone(Make(type));
        target.tag = type.Name;
        // Find gives null when no object has that name, so only targets that bring a Move_Falser
        // have it switched off.
        GameObject blocker = GameObject.Find("Move_Falser");
        if (blocker)
            blocker.SetActive(false);
        // Slot 0 holds an item but slot 1 is selected, so the first use must leave the States
        // string unchanged.
        inventory.key[0].SetActive(true);
        inventory.Enable(1);
        Player(0);
        Run(0.1f);
        string before = States(target, inventory);

        // The player taps a target twice, once to go to it and once to use the item there; the
        // SIM cutter is used from its button.
        System.Action use = () => { Tap(0, 0); Tap(0, 0); };
        if (type == typeof(UseItemSimCutter))
            use = () => ((UseItemSimCutter)target).Use();
        use();
        Run(0.1f);
        Assert.Equal(before, States(target, inventory));

        inventory.Enable(0);
        use();
        Run(0.1f);
        Assert.NotEqual(before, States(target, inventory));
    }

    [Fact]
    public void ItemDraggedWithTheMouseDropsIntoTheSelectedSlot()
    {
        InvntryCntrlr inventory = new GameObject("Inventory").AddComponent<InvntryCntrlr>();
        Transform own = new GameObject("SlotA").transform;
        Transform other = new GameObject("SlotB").transform;
        own.parent = inventory.transform;
        other.parent = inventory.transform;
        other.position = new Vector3(10, 0, 0);
        other.gameObject.AddComponent<SlotCntrlr>();
        GameObject item = new GameObject("Item");
        item.transform.parent = own;
        BoxCollider box = item.AddComponent<BoxCollider>();
        item.AddComponent<Item>();
        Transform passed = new GameObject("SlotC").transform;
        passed.parent = inventory.transform;
        GameObject overItem = new GameObject("OverItem");
        overItem.transform.parent = passed;
        overItem.transform.position = new Vector3(3, 0, 0);
        overItem.AddComponent<BoxCollider>();
        overItem.AddComponent<Item>();
        Run(0.1f);

        // Hovering over the item at the origin makes it the selected item before the button is
        // pressed; pressing then turns off its collider.
        Input.mousePosition = Vector3.zero;
        Run(1f / 60);
        Assert.Equal(item.transform, inventory.selectedItem);
        Input.SetMouseButton(0, true);
        Run(1f / 60);
        Assert.False(box.enabled);
        Input.mousePosition = new Vector3(3, 0, 0);
        Run(1f / 60);
        // The path passes over OverItem at x 3, which stays where it is, and ends at x 6 with the
        // dragged item under the mouse.
        Input.mousePosition = new Vector3(6, 2, 0);
        Run(1f / 60);
        Assert.Equal(6, item.transform.position.x);
        Assert.Equal(3, overItem.transform.position.x);

        Input.SetMouseButton(0, false);
        Run(1f / 60);
        // On release the item joins SlotB, the slot with a SlotCntrlr, takes its x of 10 and gets
        // its collider back.
        Assert.Equal(other, item.transform.parent);
        Assert.Equal(10, item.transform.position.x);
        Assert.True(box.enabled);
    }

    [Fact]
    public void ItemDroppedWithNoSlotSelectedGoesBackToItsOwn()
    {
        InvntryCntrlr inventory = new GameObject("Inventory").AddComponent<InvntryCntrlr>();
        Transform own = new GameObject("SlotA").transform;
        own.parent = inventory.transform;
        // Here the item is set as selected directly, with no hover frame and no slot carrying a
        // SlotCntrlr.
        inventory.selectedItem = new GameObject("Item").transform;
        inventory.selectedItem.parent = own;
        inventory.selectedItem.gameObject.AddComponent<BoxCollider>();
        Input.mousePosition = new Vector3(6, 2, 0);
        Input.SetMouseButton(0, true);
        Run(2f / 60);
        Input.SetMouseButton(0, false);
        Run(1f / 60);
        Assert.Equal(own, inventory.selectedItem.parent);
        // After two frames held at (6, 2) and a release, the item is back under SlotA at x 0.
        Assert.Equal(0, inventory.selectedItem.position.x);
    }
}
