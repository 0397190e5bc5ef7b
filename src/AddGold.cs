/*
 * PlayMaker action that adds the configured gold amount through the attack manager's gold system,
 * then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class AddGold : FsmStateAction
{
    public int amount = 1;

    public override void OnEnter()
    {
        Instance<AttackManager>.instance.goldSystem.AddGold(amount);
        Finish();
    }
}
