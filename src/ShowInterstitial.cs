/*
 * PlayMaker action that shows the preloaded interstitial only when the NoAds key is unsaved and
 * the ad has loaded. It finishes in every case.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class ShowInterstitial : FsmStateAction
{
    public override void OnEnter()
    {
        if(!ES3.KeyExists("NoAds"))
        {
            if (Instance<InitializAds>.instance.interstitial.IsLoaded())
            {
                Instance<InitializAds>.instance.interstitial.Show();
            }
        }
        Finish();
    }
}
