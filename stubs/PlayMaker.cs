// Stand-in for the PlayMaker state-machine plug-in, which can't be had here; its graphs live in
// scenes, which are not written. There are no states: an FSM keeps, in order, the events it was
// sent, and the host enters an action with PlayMakerFSM.Enter, as a state would.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace HutongGames.PlayMaker
{
    public enum ActionCategory { Application }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActionCategoryAttribute : Attribute
    {
        public ActionCategoryAttribute(ActionCategory category) { }
    }

    public class FsmEvent
    {
        public readonly string Name;
        public FsmEvent(string name) => Name = name;
    }

    public class FsmString
    {
        public string Value;
    }

    public class Fsm
    {
        public readonly List<string> events = new List<string>();
        public void Event(FsmEvent fsmEvent) => events.Add(fsmEvent.Name);
    }

    public abstract class FsmStateAction
    {
        public Fsm Fsm { get; internal set; }
        public GameObject Owner { get; internal set; }
        public bool Finished { get; private set; }

        public virtual void OnEnter() { }
        public void Finish() => Finished = true;
    }
}

public class PlayMakerFSM : MonoBehaviour
{
    public readonly HutongGames.PlayMaker.Fsm Fsm = new HutongGames.PlayMaker.Fsm();

    public void SendEvent(string eventName) => Fsm.events.Add(eventName);

    /// <summary>The host's call: enters the action in this FSM, as its state would.</summary>
    public void Enter(HutongGames.PlayMaker.FsmStateAction action)
    {
        action.Fsm = Fsm;
        action.Owner = gameObject;
        action.OnEnter();
    }
}
