/*
 * PlayMaker action that calls RemoveLittleCannibalFlower on the current wave's spawn object, then
 * finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class RemoveCannibalFlower : FsmStateAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GetCurrentWaveSpawn().RemoveLittleCannibalFlower();
        Finish();
    }
}
