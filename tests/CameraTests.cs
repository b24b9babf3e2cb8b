/*
 * Builds scenes with Make and Zone, advances them with Run and checks, through the Playing helper,
 * which animator states have started. One test traces how two follower cameras ease toward their
 * targets along x. The others move bodies into and out of trigger zones, tap animation buttons, or
 * switch on the object that a held item waits for.
 */
using UnityEngine;
using Xunit;

public class CameraTests : SceneTest
{
    [Fact]
    public void CamerasEaseAfterTheirTargetAlongX()
    {
        // From the origin, Speed 0.1 with the target at x 10 gives x 1 after one 1/60 s frame, a
        // tenth of the gap. Follow2 at Speed 0.5 goes half way to -8, which is -4. The target's y
        // of 5 is not followed.
        Follow camera = Make<Follow>();
        camera.Speed = 0.1f;
        camera.Target.position = new Vector3(10, 5, 0);
        Follow2 other = Make<Follow2>();
        other.Speed = 0.5f;
        other.Target.position = new Vector3(-8, 0, 0);
        Run(1f / 60);
        Assert.Equal(1, camera.transform.position.x, 3);
        Assert.Equal(0, camera.transform.position.y);
        Assert.Equal(-4, other.transform.position.x, 3);
        Run(2);
        // Assert.Equal with precision 1 rounds both values to one decimal place, so two more
        // seconds must bring the camera to within that rounding of 10.
        Assert.Equal(10, camera.transform.position.x, 1);
    }

    static bool Playing(Animator animator, string state)
    {
        return animator.GetCurrentAnimatorStateInfo(0).IsName(state);
    }

    [Fact]
    public void TriggersPlayTheirAnimationsOnPlayerEntryAndExit()
    {
        WallCamera wall = Zone(Make<WallCamera>());
        AnimActvrWithCollider trap = Zone(Make<AnimActvrWithCollider>());
        GameObject player = Body("Player", 5);
        Body("Wall", 0);
        Run(0.1f);
        Assert.False(Playing(wall._Animation, wall.AnimationName) || Playing(trap._Animation, trap.AnimationName));
        player.transform.position = Vector3.zero;
        Run(0.1f);
        Assert.True(Playing(wall._Animation, wall.AnimationName));
        Assert.True(Playing(trap._Animation, trap.AnimationName));
        Assert.False(Playing(wall._Animation1, wall.AnimationName1));
        player.transform.position = new Vector3(5, 0, 0);
        Run(0.1f);
        Assert.True(Playing(wall._Animation1, wall.AnimationName1));
    }

    [Theory]
    [InlineData("AnimPlay", "TOUCH MDDLE")]
    [InlineData("AnimBtn", null)]
    public void TappedAnimationButtonPlaysItsAnimation(string tag, string reach)
    {
        Make<GameManager>();
        AnimBtn button = Zone(Make<AnimBtn>());
        button.tag = tag;
        player walker = Player(0);
        Run(0.1f);
        Tap(0, 0);
        Tap(0, 0);
        Assert.True(Playing(button._Animator, button.AnimationName));
        // The tag decides the case: only with AnimPlay does the player's animator also reach TOUCH
        // MDDLE, while the button's own state plays under either tag.
        Assert.Equal(reach != null, Playing(walker._PlayerAnim, "TOUCH MDDLE"));
    }

    [Fact]
    public void HeldItemsAndButtonsPlayTheirAnimations()
    {
        WDSTPRTT button = Make<WDSTPRTT>();
        button.Play();
        Assert.True(Playing(button._Animator, button.AnimationName));
        NoBattrynim phone = Make<NoBattrynim>();
        SmthOnItem items = Make<SmthOnItem>();
        items.ItemOnedN2.SetActive(false);
        Run(1f / 60);
        Assert.True(Playing(phone._Animator, phone.AnimationName));
        Assert.False(Playing(items._InvntryItemAnim, items.ItemSmthOn));
        items.ItemOnedN2.SetActive(true);
        Run(1f / 60);
        Assert.True(Playing(items._InvntryItemAnim, items.ItemSmthOn));
    }
}
