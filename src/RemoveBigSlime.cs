/*
 * PlayMaker action that calls RemoveBigSlime on the current wave's spawn object, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class RemoveBigSlime : FsmStateAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GetCurrentWaveSpawn().RemoveBigSlime();
        Finish();
    }
}
