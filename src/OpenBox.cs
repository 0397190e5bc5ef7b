/*
 * PlayMaker action that passes its transform to the current wave spawn's OpenBox, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class OpenBox : TransformAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GetCurrentWaveSpawn().OpenBox(transform);
        Finish();
    }
}
