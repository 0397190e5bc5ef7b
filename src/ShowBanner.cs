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
            // In the editor the action only finishes; on a device it loads the banner first.
            Finish();
            return;
        }
        Instance<InitializAds>.instance.LoadBannerView();
        Finish();
    }
}
