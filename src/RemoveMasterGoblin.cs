/*
 * PlayMaker action that passes its transform to the current wave's RemoveMasterGoblin, then
 * finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class RemoveMasterGoblin : TransformAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GetCurrentWaveSpawn().RemoveMasterGoblin(transform);
        Finish();
    }

}
