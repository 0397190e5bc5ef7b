using UnityEngine;
using HutongGames.PlayMaker;
using GoogleMobileAds.Api;

public class ShowRewardedVideo : FsmStateAction
{
    public FsmEvent Failed;
    public FsmEvent Completed;

    bool over;
    // Code that runs when the action state becomes active.
    public override void OnEnter()
    {
        // In the Windows editor the ad counts as watched, so reward flows can be tested.
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            Debug.Log("----未进入广告播放界面------");
            Fsm.Event(Completed);
            return;
        }
        over = false;
        if (RewardBasedVideoAd.Instance.IsLoaded())
        {
            Debug.Log("----进入广告播放界面------");
            RewardBasedVideoAd.Instance.Show();

            // Handlers are added on every entry and never removed, so each later close also runs
            // the older handlers.
            RewardBasedVideoAd.Instance.OnAdRewarded += (sender, args) =>
            {
                over = true;
            };

            RewardBasedVideoAd.Instance.OnAdClosed += (sender, args) =>
            {
                Debug.Log("----广告播放------");
                Instance<InitializAds>.instance.LoadRewardBasedVideoAd();
                // The reward is given only if the reward callback fired before the close; closing
                // early sends Failed.
                if (over)
                {
                    Fsm.Event(Completed);
                }
                else
                {
                    Fsm.Event(Failed);
                }
                
            };
        }
        else
        {
            Fsm.Event(Failed);
        }
    }
}
