/*
 * Drives stage battles through the PlayMaker actions that report deaths, game over and restart,
 * then checks enemy counts and spawned monsters by clone name. Each test starts with Battle, whose
 * first frame starts the stage, then advances time with Time.Run so spawns can happen.
 */
using System;
using UnityEngine;
using Xunit;

public class StageTests : GameTest
{
    [Theory]
    [InlineData(48, 15, "Skeleton x5, fatGiantA x2, ghoul x2")]
    [InlineData(49, 16, "Skeleton x2, BigSkeleton x5, fatGiantB x2, wildCannibals x2")]
    [InlineData(50, 30, "slime x4, Skeleton x4, fatGiantA x1, fatGiantB x1")]
    [InlineData(51, 21, "slime x4, wildCannibals x1, BigSkeleton x3, bigSlime x3, ghoul x2, fatGiantA x2, fatGiantB x2")]
    public void StartingAStageSetsItsEnemiesAndSpawnsItsOpeningWavesInOrder(int stage, int enemyAmount, string waves)
    {
        var manager = Battle(stage);
        Assert.Equal(enemyAmount, manager.enemyAmount);
        // Sixty seconds let the opening waves finish; Waves lists kinds in order of first
        // appearance, so each expected string also fixes the spawn order.
        Time.Run(60);
        Assert.Equal(waves, Waves());
    }

    [Theory]
    [InlineData(48, typeof(RemoveGhoul), "ghoul", 4)]
    [InlineData(48, typeof(RemoveFatGiantA), "fatGiantA", 4)]
    [InlineData(48, typeof(RemoveFatGiantA), "wildCannibals", 2)]
    [InlineData(49, typeof(RemoveFatGiantB), "fatGiantB", 4)]
    [InlineData(49, typeof(RemoveCannibalFlower), "wildCannibals", 5)]
    [InlineData(51, typeof(RemoveCannibalFlower), "wildCannibals", 3)]
    [InlineData(51, typeof(RemoveGhoul), "ghoul", 4)]
    public void RespawnsAfterDeathsStopAtTheirCap(int stage, Type report, string prefab, int cap)
    {
        Battle(stage);
        Time.Run(60);
        // Six death reports, ten seconds apart, give respawns time to appear; the third row
        // expects fatGiantA deaths at stage 48 to bring wildCannibals, up to two.
        for (int i = 0; i < 6; i++)
        {
            Enter((HutongGames.PlayMaker.FsmStateAction)Activator.CreateInstance(report));
            Time.Run(10);
        }
        Assert.Equal(cap, Spawned(prefab));
    }

    [Fact]
    public void Stage50SecondGiantDeathBringsTheDragonAndSecondPhaseOnce()
    {
        Battle(50);
        Time.Run(20);
        Enter(new RemoveFatGiantB());
        Assert.Equal(2, Spawned("fatGiantB"));
        Assert.Equal(0, Spawned("fieryDragon"));

        // The dragon comes only once both giant kinds have died; later giant deaths leave the
        // final count at one dragon.
        Enter(new RemoveFatGiantA());
        Assert.Equal(1, Spawned("fieryDragon"));
        Time.Run(60);
        Enter(new RemoveFatGiantA());
        Enter(new RemoveFatGiantB());
        Time.Run(60);
        Assert.Equal("slime x12, Skeleton x4, fatGiantA x3, fatGiantB x3, fieryDragon x1, bigSlime x5, wildCannibals x2", Waves());
    }

    [Fact]
    public void RemoveEnemyCountsDownAndAddEnemyCountsUp()
    {
        var manager = Battle(48);
        Enter(new RemoveEnemy());
        Enter(new RemoveEnemy());
        // Two removals take stage 48 from 15 enemies to 13.
        Assert.Equal(13, manager.enemyAmount);
        Enter(new AddEnemy());
        Assert.Equal(14, manager.enemyAmount);
    }

    [Fact]
    public void GameOverHoldsTheSpawningAndGameRestartStartsTheStageAnew()
    {
        var manager = Battle(48);
        Enter(new RemoveEnemy());
        Enter(new GameOver());
        Time.Run(30);
        // After game over, thirty seconds add nothing beyond one Skeleton and one fatGiantA.
        Assert.Equal("Skeleton x1, fatGiantA x1", Waves());

        Enter(new GameRestart());
        Assert.Equal(15, manager.enemyAmount);
        Time.Run(30);
        // Restart resets the count to 15 and spawns the opening waves again on top of the earlier
        // clones, giving 1 + 5 Skeletons and 1 + 2 fatGiantA.
        Assert.Equal("Skeleton x6, fatGiantA x3, ghoul x2", Waves());
    }
}
