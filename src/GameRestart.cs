/*
 * PlayMaker action that forwards to the scene manager's GameRestart, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class GameRestart : FsmStateAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GameRestart();
        Finish();
    }
}
