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
}
