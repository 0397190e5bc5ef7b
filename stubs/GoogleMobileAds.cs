// Stand-in for the ad network's SDK, which can't be reached here: no ad is fetched or drawn. A loaded
// ad shows once; its events fire only when the viewer closes a shown ad, which Close plays.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId) { }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public enum AdPosition { Bottom }

    public class Reward : EventArgs { }

    public class BannerView
    {
        public bool loaded;
        public bool destroyed;
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }
        public void LoadAd(AdRequest request) => loaded = true;
        public void Destroy() => destroyed = true;
    }

    public class InterstitialAd
    {
        bool loaded;
        public bool shown;
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId) { }
        public void LoadAd(AdRequest request) => loaded = true;
        public bool IsLoaded() => loaded;
        public void Destroy() => loaded = false;

        public void Show()
        {
            shown = loaded;
            loaded = false;
        }

        /// <summary>The viewer closes the shown ad.</summary>
        public void Close()
        {
            if (!shown) return;
            shown = false;
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RewardBasedVideoAd
    {
        public static RewardBasedVideoAd Instance = new RewardBasedVideoAd();

        bool loaded;
        public bool shown;
        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;

        public void LoadAd(AdRequest request, string adUnitId) => loaded = true;
        public bool IsLoaded() => loaded;

        public void Show()
        {
            shown = loaded;
            loaded = false;
        }

        /// <summary>The viewer closes the shown ad, after watching it to the end or early.</summary>
        public void Close(bool watchedToEnd)
        {
            if (!shown) return;
            shown = false;
            if (watchedToEnd) OnAdRewarded?.Invoke(this, new Reward());
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
