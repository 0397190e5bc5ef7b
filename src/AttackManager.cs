using UnityEngine;

public class AttackManager : Instance<AttackManager>
{
    public GoldSystem goldSystem = new GoldSystem();

    protected override void Awake()
    {
        instance = this;
    }
}

/// <summary>
/// The knight's gold.
/// </summary>
[System.Serializable]
public class GoldSystem
{
    public int gold;

    public void AddGold(int amount)
    {
        gold += amount;
    }
}
