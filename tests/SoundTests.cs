/*
 * Checks that each sound script plays its clip, or switches its objects, at the right moment. Each
 * test builds a script with Make, which fills every unset public field with a new object, source
 * or clip named after the field. It then changes a few fields, runs frames, and reads lastPlayed,
 * activeSelf or the current animator state.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class SoundTests : SceneTest
{
    [Theory]
    [InlineData(typeof(BtnSound))]
    [InlineData(typeof(BtnSoundddd))]
    public void EachButtonSoundPlaysItsClipOnItsOwnSource(System.Type type)
    {
        MonoBehaviour sounds = Make(type);
        // Every public instance method the type declares itself is treated as a handler; the name
        // after its first two characters picks the field pair.
        foreach (MethodInfo handler in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            string part = handler.Name.Substring(2);
            // For example, part "2" maps to sourceN "source2" with clip "click2", "clickbk" maps
            // to "sourcebk" with "clickbk", and "hover" and "click" both use "source".
            string source = part == "hover" || part == "click" ? "source" : part == "clickbk" ? "sourcebk" : "source" + part;
            string clip = part == "hover" || part == "click" || part == "clickbk" ? part : "click" + part;
            // Invoked with no arguments, so each handler must take no parameters.
            handler.Invoke(sounds, null);
            // Wire gave every clip field its own AudioClip, so Same proves the right clip reached
            // the right source.
            Assert.Same(Get<AudioClip>(sounds, clip), Get<AudioSource>(sounds, source).lastPlayed);
        }
    }

    [Fact]
    public void MenuSongLoopStartsAfterASecond()
    {
        BgMainMenuSong song = Make<BgMainMenuSong>();
        song.BgSongLoop.SetActive(false);
        // Half a second must pass with no script exception and with the loop still off.
        Assert.Equal("", Errors(0.5f));
        Assert.False(song.BgSongLoop.activeSelf);
        // This brings the total to 1.1 seconds, past the one-second start.
        Run(0.6f);
        Assert.True(song.BgSongLoop.activeSelf);
    }

    [Fact]
    public void ItemSoundPlaysItsClipOnItsFirstFrameOnlyWhenItsItemIsSet()
    {
        ItemActsSound sound = Make<ItemActsSound>();
        // The source gets a different clip, so the check below passes only if ItemOnned_AC is what
        // gets played.
        sound.ItemOnned_AS.clip = new AudioClip();
        ItemActsSound silent = Make<ItemActsSound>();
        // A null item is the case that must stay silent.
        silent.ItemmOned = null;
        Run(1f / 60);
        Assert.Same(sound.ItemOnned_AC, sound.ItemOnned_AS.lastPlayed);
        Assert.False(silent.ItemOnned_AS.isPlaying);
    }

    [Fact]
    public void PlayerEnteringPlaysTheSoundOnceAndTheLevelSoundAnimation()
    {
        // Zone makes each script's object a trigger at the origin, so the player body at x = 0
        // overlaps both.
        SndPlyByCldr once = Zone(Make<SndPlyByCldr>());
        SndLvlByCldrStay level = Zone(Make<SndLvlByCldrStay>());
        Body("Player", 0);
        Run(0.1f);
        Assert.Same(once.Sound_AC, once.Sound_AS.lastPlayed);
        Assert.False(once.gameObject.activeSelf);
        Assert.True(level._Animation.GetCurrentAnimatorStateInfo(0).IsName(level.AnimationName));
    }

    [Theory]
    [InlineData("", false, true)]
    [InlineData("WalkAndRunSndActvr", true, false)]
    public void FootstepsFollowTheirSwitch(string off, bool before, bool after)
    {
        // With an empty off list, the target starts off and must turn on; switching
        // WalkAndRunSndActvr off turns a lit target off.
        CheckRule(typeof(FootStepSndCntrlr), off, "PlaySndForWalkAndRun", before, after);
    }

    [Fact]
    public void PhoneWithoutBatteryPlaysOnceUntilItsDelayEnds()
    {
        No_Batrry_Anim phone = Make<No_Batrry_Anim>();
        phone.Delay_False2 = 3;
        Run(1f / 60);
        phone.Phn_No_Btry_Anim();
        Assert.False(phone.Allow_Do_Code_Phn_No_Btry.activeSelf);
        Assert.Same(phone.ItemOnned_AC, phone.ItemOnned_AS.lastPlayed);
        Assert.True(phone.Phone_Btry_Anim.GetCurrentAnimatorStateInfo(0).IsName("NoBattry"));
        // After 1/60 + 2.9 ≈ 2.92 seconds the three-second delay has not ended; the next 0.2
        // seconds passes it.
        Run(2.9f);
        phone.Phn_No_Btry_Anim();
        Run(0.2f);
        Assert.True(phone.Allow_Do_Code_Phn_No_Btry.activeSelf);
    }

    [Fact]
    public void FireSoundPlaysWhileTheBearIsStuck()
    {
        SoundFireOnBearFace fire = Make<SoundFireOnBearFace>();
        // With the bear not stuck, one frame must leave the sounds animator out of its state.
        fire.BearOfStuckWithPlyr.SetActive(false);
        Run(1f / 60);
        Assert.False(fire._AllSoundsCntrlr.GetCurrentAnimatorStateInfo(0).IsName(fire.AllSoundsCntrlr));
        fire.BearOfStuckWithPlyr.SetActive(true);
        Run(1f / 60);
        Assert.True(fire._SndFireOnBearFaceNNN.GetCurrentAnimatorStateInfo(0).IsName(fire.SndFireOnBearFaceNNN));
        Assert.True(fire._AllSoundsCntrlr.GetCurrentAnimatorStateInfo(0).IsName(fire.AllSoundsCntrlr));
    }
}
