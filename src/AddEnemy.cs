/*
 * PlayMaker action that raises the scene manager's enemy count by one, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class AddEnemy : FsmStateAction
{
    public override void OnEnter()
    {
        Instance<AttackSenceManager>.instance.enemyAmount++;
        Finish();
    }
}
