using UnityEngine;
using HutongGames.PlayMaker;

[ActionCategory(ActionCategory.Application)]
public class OpenURL : FsmStateAction
{
    /// <summary>
    /// The URL is passed as entered, with no checks.
    /// </summary>
    public FsmString url;
    // Code that runs when the action state becomes active.
    public override void OnEnter()
    {
        Application.OpenURL(url.Value);
        Finish();
    }
}
