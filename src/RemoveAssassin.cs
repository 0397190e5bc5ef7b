/*
 * PlayMaker action that calls RemoveAssassin on the current wave's spawn object, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class RemoveAssassin : FsmStateAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GetCurrentWaveSpawn().RemoveAssassin();
        Finish();
    }
}
