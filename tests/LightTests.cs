/*
 * Checks light and darkness scripts by building them with Make, setting some of their objects'
 * active states, stepping time with Run and then asserting which objects are active, which clip or
 * animator state was chosen, or that Errors reports an empty string. Table rows go through
 * CheckRule from SceneTest. The fact tests trace timed sequences, such as a match lighting and
 * then burning out.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LightTests : SceneTest
{
    [Fact]
    public void LitMatchSwitchesTheDarknessAndBurnsOutAfterSeventeenSeconds()
    {
        // Both the lit match and the next darkness are hidden before the first step. One 1/60 step
        // is then enough to see the match shown again, and the final assertion can only pass if
        // the script itself turns DarkerWithKebritNext back on.
        KebritOnHandAcrvr match = Make<KebritOnHandAcrvr>();
        match.KebritOnHand.SetActive(false);
        match.DarkerWithKebritNext.SetActive(false);
        Run(1f / 60);
        Assert.True(match.KebritOnHand.activeSelf);
        Assert.False(match.FrntHandEmpty.activeSelf);
        Assert.Same(match.KebritOn_AC, match.KebritOn_AS.lastPlayed);
        Assert.True(match._AnimationFlames.GetCurrentAnimatorStateInfo(0).IsName(match.AnimationNameFlames));
        // KebritN is destroyed after the match is lit, and the match is expected to keep burning.
        // Timing works out as 1/60 + 16.9, about 16.92 seconds, which is still lit. A further 0.2
        // gives about 17.12, past seventeen, so the match is off and darkness moves from Back to
        // Next.
        Object.Destroy(match.KebritN);
        Run(16.9f);
        Assert.True(match.KebritOnHand.activeSelf);
        Run(0.2f);
        Assert.False(match.KebritOnHand.activeSelf);
        Assert.False(match.DarkerWithKebritBack.activeSelf);
        Assert.True(match.DarkerWithKebritNext.activeSelf);
    }

    [Fact]
    public void CandleLetsCutterAndPendulumBeSeen()
    {
        AllowSeeSmtngWithCndl sight = Make<AllowSeeSmtngWithCndl>();
        sight.SimCutterInFrnPlc.SetActive(false);
        sight.Pandol4P.SetActive(false);
        // A second instance with Candal set to null is the control case: with no candle, its
        // cutter must stay hidden after the same step.
        AllowSeeSmtngWithCndl dark = Make<AllowSeeSmtngWithCndl>();
        dark.Candal = null;
        dark.SimCutterInFrnPlc.SetActive(false);
        Run(1f / 60);
        Assert.True(sight.SimCutterInFrnPlc.activeSelf);
        Assert.True(sight.Pandol4P.activeSelf);
        Assert.False(dark.SimCutterInFrnPlc.activeSelf);
    }

    [Theory]
    [InlineData(typeof(ActiveKebrit), "", "DeActvObjt1", true, false)]
    [InlineData(typeof(ActiveKebrit), "N2", "ActvObjt1", false, false)]
    [InlineData(typeof(DeActiveKebrit), "", "DeActvObjt1", true, false)]
    [InlineData(typeof(DeActiveKebrit), "N1", "DeActvObjt1", true, true)]
    [InlineData(typeof(FlashLightCntrlr), "", "DarkWithoutFlashLight", true, false)]
    [InlineData(typeof(FlashLightCntrlr), "FlashLightOned", "DarkWithoutFlashLight", false, true)]
    [InlineData(typeof(OnandOff), "", "BeOff", true, false)]
    [InlineData(typeof(KebritOnHandAcrvr2), "", "DarkerWithoutKebrit1", true, false)]
    [InlineData(typeof(KebritOnHandAcrvr3), "", "DarkerWithKebrit3", false, true)]
    public void LightsSwitchTheDarknessByWhatIsOn(System.Type type, string off, string target, bool before, bool after)
    {
        CheckRule(type, off, target, before, after);
    }

    [Fact]
    public void PhoneLightGoneLightsTheFirstLight()
    {
        // FrstLght stays off while PhnLght exists and comes on after PhnLght is destroyed. The
        // wait is two 1/60 steps because Object.Destroy only takes effect at the end of the
        // current frame.
        ElseOffandOn light = Make<ElseOffandOn>();
        light.FrstLght.SetActive(false);
        Run(1f / 60);
        Assert.False(light.FrstLght.activeSelf);
        Object.Destroy(light.PhnLght);
        Run(2f / 60);
        Assert.True(light.FrstLght.activeSelf);
    }

    [Fact]
    public void ActivatorsFoundByNameSwitchTheMatchesCandleArmAndFogsOnceWithoutErrors()
    {
        // The plain objects created here by name are expected to be found and switched by the
        // scripts, so their names must stay exactly as written. Errors over two more steps must be
        // empty, so the switching is expected to run once without logging.
        new GameObject("Ex Fog High L4.7");
        FogHighCntrl fog = Make<FogHighCntrl>();
        fog.ExtraFogHighL5.SetActive(false);
        new GameObject("Actvr One");
        KebritOffNmbrNxtLvl next = Make<KebritOffNmbrNxtLvl>();
        next.AActvrOne.SetActive(false);
        new GameObject("Kebrit DeActvr").AddComponent<KbritDeActvr>();
        GameObject matches = new GameObject("KEBRITS ANIM FINAL");
        new GameObject("Candal DeActvr").AddComponent<CandalDeActvr>();
        GameObject candle = new GameObject("Candal Left");
        GameObject flames = new GameObject("Flasmes");
        KebritOnHandAcrvr1 hand = Make<KebritOnHandAcrvr1>();
        GameObject arm = new GameObject("ARM FRNT b");
        Run(1f / 60);
        Assert.False(matches.activeSelf);
        Assert.False(candle.activeSelf);
        Assert.False(flames.activeSelf);
        Assert.False(arm.activeSelf);
        Assert.True(hand._AnimationFlames.GetCurrentAnimatorStateInfo(0).IsName(hand.AnimationNameFlames));
        Assert.True(fog.ExtraFogHighL5.activeSelf);
        Assert.True(next.AActvrOne.activeSelf);
        Assert.Equal("", Errors(2f / 60));
    }

    [Fact]
    public void FadingSoundIsKeptAcrossLoadsWhileItsActivatorIsSet()
    {
        // The fading sound object is held in a local before L2 loads. This lets the test check
        // that it survived while the component was destroyed, which Unity's object bool reports as
        // false.
        DntDsrydOnLoad keep = Make<DntDsrydOnLoad>();
        GameObject fading = keep.L1BgSndsFadeOut;
        Run(1f / 60);
        Assert.True(keep._L1ScryThemSndAnim.GetCurrentAnimatorStateInfo(0).IsName(keep.L1ScryThemSndAnim));
        SceneManager.LoadScene("L2");
        Run(1f / 60);
        Assert.False(keep);
        Assert.True(fading);
    }
}
