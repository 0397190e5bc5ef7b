/*
 * PlayMaker action that calls RemoveFatGiantA on the current wave's spawn object, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class RemoveFatGiantA : FsmStateAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GetCurrentWaveSpawn().RemoveFatGiantA();
        Finish();
    }
}
