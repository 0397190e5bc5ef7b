using UnityEngine;
using HutongGames.PlayMaker;

/// <summary>
/// Has no effect in the Windows editor, where ads are not available.
/// </summary>
public class ShowBanner : FsmStateAction
{
    public override void OnEnter()
    {
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            // In the editor the action finishes; on a device it never calls Finish.
            Finish();
            return;
        }
        Instance<InitializAds>.instance.LoadBannerView();
    }
}
