using HutongGames.PlayMaker;
using UnityEngine;
using Xunit;

public class ActionTests : GameTest
{
    [Fact]
    public void AddGoldAddsItsAmount()
    {
        var manager = Add<AttackManager>();
        Enter(new AddGold { amount = 5 });
        Enter(new AddGold());
        Assert.Equal(6, manager.goldSystem.gold);
    }

    [Fact]
    public void AssassinAppearsFourUnitsFromTheKnightOnTheInnerSideBeyondTen()
    {
        var knight = Knight();
        foreach (var (at, expected) in new[] { (-12f, -8f), (12f, 8f) })
        {
            knight.transform.position = new Vector3(at, 0);
            Assert.Equal(new Vector3(expected, 2), Enter(new AssassinAppear { y = 2 }).transform.position);
        }
        knight.transform.position = new Vector3(3, 0);
        for (int i = 0; i < 20; i++)
            Assert.Contains(Enter(new AssassinAppear()).transform.position.x, new[] { -1f, 7f });
    }

    [Fact]
    public void OpenURLOpensTheAddressItWasGiven()
    {
        var action = new OpenURL { url = new FsmString { Value = "https://example.org/more-games" } };
        Enter(action);
        Assert.Equal("https://example.org/more-games", Application.openedURL);
        Assert.True(action.Finished);
    }

    [Fact]
    public void EnemyTurnsRoundOnlyWhenFacingAwayAndFatGiantBIsTheMirror()
    {
        var enemy = Add<Enemy>();
        enemy.Turn(Enemy.Direction.Left);
        Assert.Equal(0, enemy.transform.rotation.eulerAngles.y);
        enemy.Turn(Enemy.Direction.Right);
        enemy.Turn(Enemy.Direction.Right);
        Assert.Equal(180, enemy.transform.rotation.eulerAngles.y);

        var giant = Add<FatGiantB>();
        giant.Turn(Enemy.Direction.Right);
        Assert.Equal(0, giant.transform.rotation.eulerAngles.y);
        giant.Turn(Enemy.Direction.Left);
        giant.Turn(Enemy.Direction.Left);
        Assert.Equal(180, giant.transform.rotation.eulerAngles.y);
    }

    [Fact]
    public void DropBulletIsPickedUpWhenTheKnightWalksOntoIt()
    {
        var drop = Add<DropBullet>(d => d.gameObject.AddComponent<PlayMakerFSM>());
        drop.gameObject.SendMessage("Reset");
        Assert.Equal(DropObjects.OperationType.Walk, drop.operationType);

        var knight = Knight().gameObject.AddComponent<Collider2D>();
        drop.gameObject.SendMessage("OnTriggerEnter2D", new GameObject("Skeleton").AddComponent<Collider2D>());
        drop.gameObject.SendMessage("OnTriggerEnter2D", knight);
        Assert.Equal(new[] { "PickSkeleton" }, drop.GetComponent<PlayMakerFSM>().Fsm.events);
    }
}
