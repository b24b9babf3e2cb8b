using UnityEngine;
using Xunit;

public class DeathTests : SceneTest
{
    [Fact]
    public void PlayerEnteringBearAccidentShowsDeadMenu()
    {
        BearAcdnt bear = Zone(Make<BearAcdnt>());
        bear.DeadMenuBear.SetActive(false);
        GameObject player = Body("Player", 3);
        Run(0.1f);
        Assert.False(bear.DeadMenuBear.activeSelf);

        player.transform.position = Vector3.zero;
        Run(1f / 60);
        Assert.True(bear.DeadMenuBear.activeSelf);
    }
}
