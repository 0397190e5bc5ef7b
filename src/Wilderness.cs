using UnityEngine;

/// <summary>
/// Base of a stage's wave script. The reports do nothing here, but RemoveEnemy, which counts one
/// enemy off; a stage overrides those it uses.
/// </summary>
public class Wilderness
{
    public virtual void Main() { }

    public virtual void RemoveEnemy()
    {
        AttackSenceManager.instance.enemyAmount--;
    }

    public virtual void RemoveSkeleton() { }
    public virtual void RemoveBigSkeleton() { }
    public virtual void RemoveLittleSlime() { }
    public virtual void RemoveBigSlime() { }
    public virtual void RemoveLittleCannibalFlower() { }
    public virtual void RemoveGhoul(Transform transform) { }
    public virtual void RemoveFatGiantA() { }
    public virtual void RemoveFatGiantB() { }
    public virtual void RemoveDragon() { }
    public virtual void RemoveAssassin() { }
    public virtual void RemoveMasterGoblin(Transform transform) { }
    public virtual void RemoveGold() { }
    public virtual void OpenBox(Transform transform) { }
    public virtual void CloseMrchant() { }
}
