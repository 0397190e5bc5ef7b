/*
 * PlayMaker action that shows the rewarded video and sends Completed only if a reward arrived
 * before the ad closed. Otherwise, or when no ad is loaded, it sends Failed. In the Windows editor
 * it sends Completed at once without showing anything.
 */
using System;
using UnityEngine;
using HutongGames.PlayMaker;
using GoogleMobileAds.Api;

public class ShowRewardedVideo : FsmStateAction
{
    public FsmEvent Failed;
    public FsmEvent Completed;

    /// <summary>
    /// Set by the reward callback and read only by the close callback to choose which event to
    /// send.
    /// </summary>
    bool over;
    // Code that runs when the action state becomes active.
    public override void OnEnter()
    {
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            Debug.Log("----未进入广告播放界面------");
            Fsm.Event(Completed);
            return;
        }
        // Reset on every entry, so a reward from an earlier showing cannot count for this one.
        over = false;
        if (RewardBasedVideoAd.Instance.IsLoaded())
        {
            Debug.Log("----进入广告播放界面------");
            RewardBasedVideoAd.Instance.Show();

            // Both handlers are removed when the ad closes, so a later close runs only its own.
            EventHandler<Reward> rewarded = (sender, args) =>
            {
                over = true;
            };
            // Declared as null first so the lambda can refer to itself when it unsubscribes.
            EventHandler<EventArgs> closed = null;
            closed = (sender, args) =>
            {
                RewardBasedVideoAd.Instance.OnAdRewarded -= rewarded;
                RewardBasedVideoAd.Instance.OnAdClosed -= closed;
                Debug.Log("----广告播放------");
                // The next rewarded video is requested as soon as this one closes, before the
                // result event is sent.
                Instance<InitializAds>.instance.LoadRewardBasedVideoAd();
                if (over)
                {
                    Fsm.Event(Completed);
                }
                else
                {
                    Fsm.Event(Failed);
                }
                
            };
            // Both handlers are attached right after Show and removed together in closed.
            RewardBasedVideoAd.Instance.OnAdRewarded += rewarded;
            RewardBasedVideoAd.Instance.OnAdClosed += closed;
        }
        else
        {
            Fsm.Event(Failed);
        }
    }
}
