/*
 * Checks scripts that set Time.timeScale, which the tests share as static state. Keys are pressed
 * one frame at a time, and the scale is read after each frame.
 */
using UnityEngine;
using Xunit;

public class SpeedTests : SceneTest
{
    /// <summary>
    /// The key takes effect only in the frame run after it is pressed.
    /// </summary>
    static void Press(KeyCode key)
    {
        Input.PressKey(key);
        Engine.RunFrame(1f / 60);
    }

    [Fact]
    public void TabRunsTimeTenTimesFasterAndQPausesThenResumes()
    {
        Make<Fast_by_Tab_Btn>();
        // One frame lets the script start before any key arrives.
        Run(1f / 60);
        Press(KeyCode.Tab);
        Assert.Equal(10, Time.timeScale);
        Press(KeyCode.Q);
        Assert.Equal(0, Time.timeScale);
        Press(KeyCode.Q);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void TabWhileFastDoesNothingAndQFromNormalPausesUntilTab()
    {
        Fast_by_Tab_Btn speed = Make<Fast_by_Tab_Btn>();
        Run(1f / 60);
        Press(KeyCode.Q);
        Assert.Equal(0, Time.timeScale);
        Press(KeyCode.Tab);
        Assert.Equal(10, Time.timeScale);
        // A second Tab while already fast leaves both the field and the scale at 10.
        Press(KeyCode.Tab);
        Assert.Equal(10, speed.FastSpeedXXX);
        Assert.Equal(10, Time.timeScale);
    }

    [Fact]
    public void FixedSpeedIsForcedEveryFrame()
    {
        Make<sppedp>();
        Run(1f / 60);
        // The scale is set from outside; the next frame must write 15 back.
        Time.timeScale = 1;
        Run(1f / 60);
        Assert.Equal(15, Time.timeScale);
    }

    [Fact]
    public void TimeSlowsWhileTheBloodIsOn()
    {
        SlowBlood blood = Make<SlowBlood>();
        Run(1f / 60);
        Assert.Equal(0.035f, Time.timeScale);
        // Turning N1 off ends the slowdown.
        blood.N1.SetActive(false);
        Run(1f / 60);
        Assert.Equal(1, Time.timeScale);
    }
}
