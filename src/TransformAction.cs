using UnityEngine;
using HutongGames.PlayMaker;

/// <summary>
/// An action that works on the transform of its FSM's owner.
/// </summary>
public abstract class TransformAction : FsmStateAction
{
    protected Transform transform => Owner.transform;
}
