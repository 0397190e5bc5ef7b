/*
 * PlayMaker action that calls RemoveDragon on the current wave's spawn object, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class RemoveDragon : FsmStateAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GetCurrentWaveSpawn().RemoveDragon();
        Finish();
    }
}
