using GoogleMobileAds.Api;
using HutongGames.PlayMaker;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

public class AdsTests : GameTest
{
    static ShowRewardedVideo Rewarded()
    {
        return new ShowRewardedVideo { Completed = new FsmEvent("Completed"), Failed = new FsmEvent("Failed") };
    }

    [Fact]
    public void InitializAdsPreloadsAndAClosedInterstitialReloads()
    {
        var ads = Add<InitializAds>();
        Assert.True(RewardBasedVideoAd.Instance.IsLoaded());
        var first = ads.interstitial;
        Assert.True(first.IsLoaded());

        Enter(new ShowInterstitial());
        Assert.True(first.shown);
        first.Close();
        Assert.NotSame(first, ads.interstitial);
        Assert.True(ads.interstitial.IsLoaded());
    }

    [Fact]
    public void ShowBannerLoadsABannerAndFinishesOnAPhoneAndOnlyFinishesInTheEditor()
    {
        var ads = Add<InitializAds>();
        var action = new ShowBanner();
        Enter(action);
        Assert.True(action.Finished);
        Assert.True(ads.bannerView.loaded);

        Application.platform = RuntimePlatform.WindowsEditor;
        var old = ads.bannerView;
        action = new ShowBanner();
        Enter(action);
        Assert.True(action.Finished);
        Assert.Same(old, ads.bannerView);
    }

    [Fact]
    public void ShowRewardedVideoSendsCompletedOnlyWhenWatchedToTheEnd()
    {
        Add<InitializAds>();
        var first = Enter(Rewarded()).Fsm;
        RewardBasedVideoAd.Instance.Close(true);
        var second = Enter(Rewarded()).Fsm;
        RewardBasedVideoAd.Instance.Close(false);
        Assert.Equal(new[] { "Completed" }, first.events);
        Assert.Equal(new[] { "Failed" }, second.events);

        Enter(Rewarded());
        Assert.Equal(new[] { "Failed" }, Enter(Rewarded()).Fsm.events);

        Application.platform = RuntimePlatform.WindowsEditor;
        Assert.Equal(new[] { "Completed" }, Enter(Rewarded()).Fsm.events);
    }

    [Fact]
    public void PaidNoAdsHidesTheButtonForGoodAndStopsInterstitials()
    {
        var ads = Add<InitializAds>();
        Add<Purchaser>();
        var button = NoAdsButton();
        Time.Run(Time.frameTime);
        button.Shop();
        Time.Run(Time.frameTime);
        Assert.True(button.gameObject.activeSelf);
        Assert.False(ES3.KeyExists("NoAds"));

        AppStore.paid.Add("noads");
        button.Shop();
        Time.Run(Time.frameTime);
        Assert.False(button.gameObject.activeSelf);
        Assert.False(NoAdsButton().gameObject.activeSelf);
        Enter(new ShowInterstitial());
        Assert.False(ads.interstitial.shown);
    }

    static IAPClick NoAdsButton()
    {
        return Add<IAPClick>(click =>
        {
            click.id = "noads";
            click.unityEvent = new UnityEvent();
            click.unityEvent.AddListener(click.gameObject.AddComponent<NoAds>().Ads);
        });
    }
}
