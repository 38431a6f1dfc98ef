/*
 * Holds a CrossPlatformInput axis for many frames and checks where each machine ends up. Rotations
 * are compared as raw quaternion components, not angles; for a turn about one axis the matching
 * component is the sine of half the angle. Each test starts from Host.Reset, so every axis reads
 * 0.
 */
using System;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

public class MachineControlTests
{
    public MachineControlTests() => Host.Reset();

    /// <summary>Holds the axis for as many frames as it takes to reach the limit and beyond.</summary>
    static Transform Hold(Transform machine, string axis, float value, int frames = 400)
    {
        // The axis stays set after Hold returns, so each later Hold continues from where the last
        // one left the machine.
        CrossPlatformInputManager.SetAxis(axis, value);
        Host.Play(frames);
        return machine;
    }

    [Fact]
    public void LoaderTiltsWithinItsLimits()
    {
        var loader = Host.Load<loaderrotation>().transform;
        Assert.InRange(Hold(loader, "Vertical", 1).localRotation.x, 0.41f, 0.415f);
        Assert.InRange(Hold(loader, "Vertical", -1).localRotation.x, -0.255f, -0.25f);
    }

    [Fact]
    public void TowerSlewsWithinItsLimitsAndStaysStillAtRest()
    {
        var tower = Host.Load<rotationtower>().transform;
        // Ten frames at rest are expected to leave the tower unturned.
        Assert.Equal(0f, Hold(tower, "Verticalllss", 0, 10).localRotation.y, 4);
        Assert.InRange(Hold(tower, "Verticalllss", -1).localRotation.y, 0.18f, 0.185f);
        Assert.InRange(Hold(tower, "Verticalllss", 1).localRotation.y, -0.705f, -0.7f);
    }

    [Fact]
    public void TrolleyMovesEachWayFromAPartialPushAndStopsPastItsLimits()
    {
        var trolley = Host.Load<rotationtowerX>().transform;
        // One frame at -0.5 is expected to move the trolley to 0.3, and one at +0.5 to bring it
        // back to 0.
        Assert.Equal(0.3f, Hold(trolley, "Verticallls", -0.5f, 1).position.x, 4);
        Assert.Equal(0f, Hold(trolley, "Verticallls", 0.5f, 1).position.x, 4);
        Assert.InRange(Hold(trolley, "Verticallls", -0.5f).position.x, 39f, 39.3f);
        Assert.InRange(Hold(trolley, "Verticallls", 0.5f).position.x, -10.8f, -10.5f);
    }

    [Fact]
    public void HookRisesAndLowersWithinItsLimits()
    {
        var hook = Host.Load<towerpos1>().transform;
        Assert.InRange(Hold(hook, "Horizontallleees", -1).position.y, 12.23f, 12.53f);
        Assert.InRange(Hold(hook, "Horizontallleees", 1).position.y, -19.53f, -19.23f);
    }

    [Fact]
    public void DrumTurnsByFrameTimeAndNotWhileTimeIsFrozen()
    {
        var drum = Host.Load<rotationcement>().transform;
        // One 0.01 s frame is expected to turn the drum 1° about x, so the x component is the sine
        // of 0.5°.
        Host.Play(1, 0.01f);
        Assert.Equal(MathF.Sin(0.5f * MathF.PI / 180), drum.localRotation.x, 3);
        // Host.Play multiplies the frame time by timeScale, so at 0 every deltaTime is 0 and ten
        // frames must add nothing.
        Time.timeScale = 0;
        Host.Play(10);
        Assert.Equal(MathF.Sin(0.5f * MathF.PI / 180), drum.localRotation.x, 3);
    }
}
