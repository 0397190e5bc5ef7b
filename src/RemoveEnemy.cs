/*
 * PlayMaker action that calls RemoveEnemy on the current wave's spawn object, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class RemoveEnemy : FsmStateAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GetCurrentWaveSpawn().RemoveEnemy();
        Finish();
    }
}
