/*
 * PlayMaker action that forwards to the scene manager's GameOver, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class GameOver : FsmStateAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.GameOver();
        Finish();
    }
}
