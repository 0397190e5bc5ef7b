using UnityEngine;
using Xunit;

public class StageTests : GameTest
{
    [Fact]
    public void Stage48OpensWithSkeletonsThenGiantsThenGhouls()
    {
        var manager = Battle(48);
        Assert.Equal(15, manager.enemyAmount);
        Assert.Equal(1, Spawned("Skeleton"));
        Assert.Equal(1, Spawned("fatGiantA"));
        Time.Run(20);
        Assert.Equal(5, Spawned("Skeleton"));
        Assert.Equal(2, Spawned("fatGiantA"));
        Assert.Equal(2, Spawned("ghoul"));
    }
}
