using UnityEngine;
using Xunit;

public class LightTests : SceneTest
{
    [Fact]
    public void CandleLetsCutterAndPendulumBeSeen()
    {
        AllowSeeSmtngWithCndl sight = Make<AllowSeeSmtngWithCndl>();
        sight.SimCutterInFrnPlc.SetActive(false);
        sight.Pandol4P.SetActive(false);
        Run(1f / 60);
        Assert.True(sight.SimCutterInFrnPlc.activeSelf);
        Assert.True(sight.Pandol4P.activeSelf);
    }
}
