using UnityEngine;
using Xunit;

public class SoundTests : SceneTest
{
    [Fact]
    public void MenuSongLoopStartsAfterASecond()
    {
        BgMainMenuSong song = Make<BgMainMenuSong>();
        song.BgSongLoop.SetActive(false);
        Run(0.5f);
        Assert.False(song.BgSongLoop.activeSelf);
        Run(0.6f);
        Assert.True(song.BgSongLoop.activeSelf);
    }
}
