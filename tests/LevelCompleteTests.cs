/*
 * Drives level-completion scripts through trigger contacts alone. It checks that the completion
 * panel turns on only at the last step, that "locks" reaches a per-level value, that one
 * interstitial is counted, and that a higher "locks" survives a repeat. Each test starts from
 * Host.Reset and a loaded ADManager, so the ad counter is zero and an interstitial is ready. Parts
 * are found by the SCRIPT.FIELD names that Host.Load gives reference fields. The static scene and
 * prefs are shared, which is why test parallelization is disabled.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LevelCompleteTests
{
    public LevelCompleteTests()
    {
        // Reset must come first: it replaces IronSource.Agent, and ADManager's Awake loads on
        // whichever agent is current, so in the other order no interstitial would be ready.
        Host.Reset();
        Host.Load<ADManager>();
    }

    /// <summary>
    /// Single throws on zero or several matches, so a duplicated name fails the test.
    /// </summary>
    static GameObject Find(string name) => Host.Objects.Single(o => o.name == name);

    static void Enter(GameObject target, string tag) => Host.Trigger(target, "OnTriggerEnter", tag);

    /// <summary>A foreign tag changes nothing; each step shows the next sketch, the panel shows at the last tag only, and a higher "locks" stays.</summary>
    [Theory]
    [InlineData(typeof(unloaddumper), "levelcomplete", 2, "unloaddump")]
    [InlineData(typeof(pilarsketch), "lvlcomp", 14, "pilar", "pilar1", "pilar2", "pilar3")]
    [InlineData(typeof(pilarconc), "lvlcomp1", 15, "pilarr", "pilarr1", "pilarr2", "pilarr3")]
    public void LastStepCompletesTheLevel(Type script, string panel, int locks, params string[] tags)
    {
        // Every reference field starts on a new inactive object, so the panel and all sketches
        // begin off.
        var target = Host.Load(script);
        // "Player" matches no step, and the next assert expects no part of the script to have
        // switched on.
        Enter(target, "Player");
        Assert.DoesNotContain(Host.Objects, o => o.activeSelf && o.name.StartsWith(script.Name + "."));
        var sketches = Host.Objects.Where(o => o.name.StartsWith(script.Name + ".wallsketch")).ToArray();
        for (var step = 0; step < tags.Length; step++)
        {
            Assert.False(Find(script.Name + "." + panel).activeSelf);
            Enter(target, tags[step]);
            // After tag step the sketch at step + 1 must be showing, e.g. after "pilar" the second
            // sketch; the last tag has no next sketch to check.
            Assert.True(step == tags.Length - 1 || sketches[step + 1].activeSelf);
        }
        Assert.True(Find(script.Name + "." + panel).activeSelf);
        Assert.Equal(locks, PlayerPrefs.GetInt("locks"));
        Assert.Equal(1, IronSource.Agent.InterstitialsShown);
        // Only unloaddumper is expected to leave time frozen at 0.
        Assert.Equal(script == typeof(unloaddumper) ? 0f : 1f, Time.timeScale);

        PlayerPrefs.SetInt("locks", 20);
        // With "locks" at 20, above each level's value, repeating the last tag must keep 20.
        Enter(target, tags.Last());
        Assert.Equal(20, PlayerPrefs.GetInt("locks"));
    }

    [Theory]
    [InlineData(typeof(sketch_wall), "wall{0}", 5)]
    [InlineData(typeof(sketch_wall2), "walll{0}", 9)]
    [InlineData(typeof(sketch3), "walll{0}{0}", 10)]
    public void EachWallStepShowsTheNextSketchAndTheLastCompletesTheLevel(Type script, string tag, int locks)
    {
        var walls = Host.Load(script);
        var sketches = Host.Objects.Where(o => o.name.StartsWith(script.Name + ".wallsketch")).ToArray();
        var lvlcomp = Find(script.Name + ".lvlcomp");
        // Host.Load leaves every sketch inactive, so the first is switched on by hand as the
        // level's starting state.
        sketches[0].SetActive(true);
        Enter(walls, "Player");
        Assert.True(sketches[0].activeSelf);
        for (var step = 1; step <= 8; step++)
        {
            // The tag is the step number put into the format, e.g. "walll{0}{0}" at step 3 gives
            // "walll33".
            Enter(walls, string.Format(tag, step));
            Assert.False(sketches[step - 1].activeSelf);
            Assert.True(step == 8 || sketches[step].activeSelf);
            Assert.Equal(step == 8, lvlcomp.activeSelf);
        }
        Assert.Equal(locks, PlayerPrefs.GetInt("locks"));
        Assert.Equal(1, IronSource.Agent.InterstitialsShown);

        PlayerPrefs.SetInt("locks", 20);
        Enter(walls, string.Format(tag, 8));
        Assert.Equal(20, PlayerPrefs.GetInt("locks"));
    }

    [Fact]
    public void MixerCompletesAtTheFourthSandLoad()
    {
        var mixer = Host.Load<mixer_particle>();
        for (var load = 1; load <= 3; load++)
        {
            // Each of the first three loads shows the particle and its exit hides it; the fourth
            // entry is expected to complete with "locks" 6.
            Enter(mixer.gameObject, "sand11");
            Assert.True(mixer.particle.activeSelf);
            Host.Trigger(mixer.gameObject, "OnTriggerExit", "sand11");
            Assert.False(mixer.particle.activeSelf);
        }
        Assert.False(mixer.lvlcomp.activeSelf);
        Enter(mixer.gameObject, "sand11");
        Assert.True(mixer.lvlcomp.activeSelf);
        Assert.Equal(6, PlayerPrefs.GetInt("locks"));
        Assert.Equal(1, IronSource.Agent.InterstitialsShown);
    }

    [Fact]
    public void PillarPourCompletesSixSecondsAfterTheSecondCement()
    {
        var pour = Host.Load<pilarup_sC>();
        pour.animP1.SetActive(true);
        Enter(pour.gameObject, "cementp");
        Assert.True(pour.animmove1.activeSelf);
        Assert.False(pour.animP1.activeSelf);
        Enter(pour.gameObject, "cementp2");
        Assert.True(pour.animmove2.activeSelf);
        Host.Play(5 * 60);
        Assert.False(pour.lvlcomp.activeSelf);
        // 5 × 60 + 62 frames of 1/60 s is about 6.03 s, just past six seconds, so float rounding
        // in the WaitForSeconds countdown does not decide the result.
        Host.Play(62);
        Assert.True(pour.lvlcomp.activeSelf);
        Assert.Equal(16, PlayerPrefs.GetInt("locks"));
        Assert.Equal(1, IronSource.Agent.InterstitialsShown);
    }
}
