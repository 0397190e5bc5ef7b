/*
 * PlayMaker action that calls CloseMrchant on the current wave's spawn object, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class CloseMrchant : FsmStateAction
{

    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GetCurrentWaveSpawn().CloseMrchant();
        Finish();
    }
}
