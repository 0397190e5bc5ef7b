/*
 * Singleton that initializes mobile ads on Awake, preloads one interstitial and the rewarded
 * video, and persists across scene loads. A banner is requested only when LoadBannerView is
 * called.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class InitializAds : Instance<InitializAds>
{
    public InterstitialAd interstitial;
    public BannerView bannerView;

    protected override void Awake()
    {
        instance = this;
        MobileAds.Initialize("YOUR_ADMOB_APP_ID");
        LoadInterstitialAd();
        LoadRewardBasedVideoAd();
        DontDestroyOnLoad(gameObject);
    }

    public void LoadBannerView()
    {
        // The old banner is destroyed before a new one is created, so repeated calls leave only
        // one banner.
        bannerView?.Destroy();
        bannerView = new BannerView("YOUR_BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    public void LoadInterstitialAd()
    {
        interstitial?.Destroy();
        interstitial = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
        // Each close reloads, and the reload destroys the shown ad and requests a new one, so an
        // interstitial is ready for the next ShowInterstitial.
        interstitial.OnAdClosed += (object sender, EventArgs args) =>
        {
            LoadInterstitialAd();
        };
    }

    public void LoadRewardBasedVideoAd()
    {
        AdRequest request = new AdRequest.Builder().Build();
        // ShowRewardedVideo calls this again after every close, so the shared rewarded video is
        // requested anew each time.
        RewardBasedVideoAd.Instance.LoadAd(request, "YOUR_REWARDED_AD_UNIT_ID");
    }

}
