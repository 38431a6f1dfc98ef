/*
 * Checks the remaining scene scripts one behaviour each. These cover objects chosen by "levelkey",
 * colliders and soil switched by trigger tags, a button message setting an animator bool, a
 * countdown that fails the level, and audio muting. ActiveParts turns active "SCRIPT.FIELD"
 * objects into sorted field names, e.g. "levels.rcc1" becomes "rcc1", so lists compare regardless
 * of load order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneTests
{
    public SceneTests() => Host.Reset();

    static string[] ActiveParts(string script) => Host.Objects
        .Where(o => o.activeSelf && o.name.StartsWith(script + "."))
        .Select(o => o.name.Substring(script.Length + 1)).OrderBy(n => n).ToArray();

    [Fact]
    public void LevelFourEnablesItsObjectsOnlyAndTimeRuns()
    {
        PlayerPrefs.SetInt("levelkey", 4);
        // Time is frozen before loading so the test can show that starting level four sets it back
        // to 1.
        Time.timeScale = 0;
        var levels = Host.Load<levels>();
        levels.machine4again.transform.position = new Vector3(5, 0, 2);
        Host.Play(1);
        Assert.Equal(new[] { "camdumop", "hurdel5", "lvl4miti", "lvlfail", "machine4", "quotation5", "rcc1", "rcc2", "rcc3", "rcc4" },
            ActiveParts("levels"));
        Assert.Equal(5f, levels.machine4.transform.position.x);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void LevelThreeSwitchesRccOffAndAnUnsetKeyEnablesNothing()
    {
        // With no "levelkey" set GetInt gives 0, and only the rcc1 switched on by hand is expected
        // to stay.
        var levels = Host.Load<levels>();
        levels.rcc1.SetActive(true);
        Host.Play(1);
        Assert.Equal(new[] { "rcc1" }, ActiveParts("levels"));
        // The key is set after the first frame, when Start has already run, so the change seen on
        // the next frame has to come from Update.
        PlayerPrefs.SetInt("levelkey", 3);
        Host.Play(1);
        Assert.False(levels.rcc1.activeSelf);
        Assert.True(levels.machine2.activeSelf);
    }

    [Fact]
    public void MixerCollidersAreOnOnlyWhileMixSandIsInside()
    {
        var mixer = Host.Load<mixeron>();
        Host.Trigger(mixer.gameObject, "OnTriggerEnter", "mixsandon");
        Assert.True(mixer.mixercolider1.activeSelf && mixer.mixercolider2.activeSelf);
        Host.Trigger(mixer.gameObject, "OnTriggerExit", "mixsandon");
        Assert.False(mixer.mixercolider1.activeSelf || mixer.mixercolider2.activeSelf);
    }

    [Fact]
    public void MixerButtonRaisesTheMixer()
    {
        var button = Host.Load<mixeranimationbtn>();
        button.gameObject.SendMessage("mixerupfun");
        Assert.True(button.mixeranimator.GetBool("mixerup"));
    }

    [Fact]
    public void OnlySandOneShowsTheSoil()
    {
        var soil = Host.Load<soilenter>();
        // "sand11" is only similar to the expected tag and must not show the soil.
        Host.Trigger(soil.gameObject, "OnTriggerEnter", "sand11");
        Assert.False(soil.soil.activeSelf);
        Host.Trigger(soil.gameObject, "OnTriggerEnter", "sand1");
        Assert.True(soil.soil.activeSelf);
    }

    [Fact]
    public void TimerCountsDownThenFailsTheLevelAndFreezesTime()
    {
        var timer = Host.Load<timeagain>();
        timer.timeleft = 2;
        // Thirty frames are half a second, so 2 counts down to "1"; 91 more make about 2.02 s in
        // all, past zero.
        Host.Play(30);
        Assert.Equal("1", timer.text.text);
        Assert.False(timer.lvlfail.activeSelf);
        Host.Play(91);
        Assert.Equal("0", timer.text.text);
        Assert.True(timer.lvlfail.activeSelf);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void TestingMutesItsAudioSource()
    {
        // The AudioSource is passed to Host.Load so it is on the same object before activation,
        // where testing's Awake can find it.
        var audio = Host.Load<testing>(typeof(AudioSource)).gameObject.GetComponent<AudioSource>();
        Host.Play(1);
        Assert.True(audio.mute);
    }
}
