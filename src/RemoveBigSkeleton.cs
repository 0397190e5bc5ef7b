/*
 * PlayMaker action that calls RemoveBigSkeleton on the current wave's spawn object, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class RemoveBigSkeleton : FsmStateAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GetCurrentWaveSpawn().RemoveBigSkeleton();
        Finish();
    }
}
