using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LevelCompleteTests
{
    public LevelCompleteTests()
    {
        Host.Reset();
        Host.Load<ADManager>();
    }

    [Fact]
    public void WallsBuiltInOrderCompleteTheLevel()
    {
        var walls = Host.Load<sketch_wall>();
        for (var step = 1; step <= 8; step++) Host.Trigger(walls.gameObject, "OnTriggerEnter", "wall" + step);
        Assert.True(walls.lvlcomp.activeSelf);
        Assert.Equal(5, PlayerPrefs.GetInt("locks"));
        Assert.Equal(1, IronSource.Agent.InterstitialsShown);
    }
}
