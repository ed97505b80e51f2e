// Stand-in for the Pokkt ad SDK (PokktExtension for Xamarin.Android). No ad network is reachable here: it serves one
// local test campaign and raises the SDK's events on the main thread, as the SDK does. It takes no payment.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.OS;

namespace PokktExtension
{
    public enum AdFormat { VIDEO, INTERSTITIAL }

    public class AdConfig
    {
        public string ScreenName { get; set; }
        public bool IsRewarded { get; set; }
        public AdFormat AdFormat { get; set; }
        public bool ShouldAllowSkip { get; set; }
        public int DefaultSkipTime { get; set; }
        public bool BackButtonDisabled { get; set; }

        public override string ToString() => AdFormat + " ad, screen " + ScreenName + (IsRewarded ? ", rewarded" : "");
    }

    public class PokktConfig
    {
        public string ApplicationId { get; set; }
        public string SecurityKey { get; set; }
        public string Age { get; set; }
        public string Birthday { get; set; }
        public string Education { get; set; }
        public string EmailAddress { get; set; }
        public string Employment { get; set; }
        public string FacebookId { get; set; }
        public string Location { get; set; }
        public string MaritalStatus { get; set; }
        public string MaturityRating { get; set; }
        public string MobileNo { get; set; }
        public string Name { get; set; }
        public string Nationality { get; set; }
        public string Sex { get; set; }
        public string TwitterHandle { get; set; }
        public string OfferWallAssetValue { get; set; }
        public bool CloseOnSuccessFlag { get; set; }
    }

    public class PokktDispatcher
    {
        public Action<bool, string> PokktInitialisedEvent;
        public Action<string> CampaignAvailabilityEvent;
        public Action<float> CoinResponseEvent;
        public Action<float, string> CoinResponseWithTransIdEvent;
        public Action<string> CoinResponseFailedEvent;
        public Action<string> OfferwallClosedEvent;
        public Action<AdConfig, float> AdCachingCompletedEvent;
        public Action<AdConfig, string> AdCachingFailedEvent;
        public Action<AdConfig, bool> AdAvailabilityEvent;
        public Action<AdConfig> AdDisplayedEvent;
        public Action<AdConfig> AdCompletedEvent;
        public Action<AdConfig> AdSkippedEvent;
        public Action<AdConfig, bool> AdClosedEvent;
        public Action<AdConfig, float> AdGratifiedEvent;
    }

    public static class PokktManager
    {
        const float CampaignRewardVc = 5;   // what a rewarded ad of the test campaign pays
        const float OfferCoins = 10;        // what its one offer pays when the app sets no asset value

        static readonly Dictionary<string, float> cachedAds = new Dictionary<string, float>();
        static bool initialised;
        static int transactions;

        public static readonly PokktDispatcher Dispatcher = new PokktDispatcher();
        static Droid.AndroidExtension nativeExtension;

        public static void SetNativeExtentions(Droid.AndroidExtension extension) => nativeExtension = extension;

        public static void InitPokkt(PokktConfig config) => Raise(() =>
        {
            initialised = !string.IsNullOrEmpty(config.ApplicationId) && !string.IsNullOrEmpty(config.SecurityKey);
            Dispatcher.PokktInitialisedEvent?.Invoke(initialised, initialised ? "" : "Application id and security key are needed");
        });

        public static void CacheAd(AdConfig config) => Raise(() =>
        {
            if (!initialised || string.IsNullOrEmpty(config.ScreenName))
            {
                Dispatcher.AdCachingFailedEvent?.Invoke(config, initialised ? "Invalid screen name" : "Pokkt is not initialised");
                return;
            }
            float vc = config.IsRewarded ? CampaignRewardVc : 0;
            cachedAds[Key(config)] = vc;
            Dispatcher.AdCachingCompletedEvent?.Invoke(config, vc);
        });

        public static void CheckAdAvailability(AdConfig config) => Raise(() => Dispatcher.AdAvailabilityEvent?.Invoke(config, cachedAds.ContainsKey(Key(config))));

        public static float GetRewardedAdVc(AdConfig config) => cachedAds.TryGetValue(Key(config), out float vc) ? vc : 0;

        // Plays the cached ad to its end; a cached ad is shown once.
        public static void ShowAd(AdConfig config, Activity activity) => Raise(() =>
        {
            if (!cachedAds.TryGetValue(Key(config), out float vc))
                return;
            cachedAds.Remove(Key(config));
            Dispatcher.AdDisplayedEvent?.Invoke(config);
            Dispatcher.AdCompletedEvent?.Invoke(config);
            if (config.IsRewarded)
                Dispatcher.AdGratifiedEvent?.Invoke(config, vc);
            Dispatcher.AdClosedEvent?.Invoke(config, false);
        });

        // Opens the offerwall; the user completes its offer, whose coins the server credits at once, then closes it.
        public static void GetCoins(PokktConfig config, Activity activity)
        {
            float coins = config.OfferWallAssetValue == null ? OfferCoins : float.Parse(config.OfferWallAssetValue, CultureInfo.InvariantCulture);
            Raise(() =>
            {
                Dispatcher.CoinResponseEvent?.Invoke(coins);
                Dispatcher.CoinResponseWithTransIdEvent?.Invoke(coins, "T" + ++transactions);
                Dispatcher.OfferwallClosedEvent?.Invoke("");
            });
        }

        // Every coin is credited at once above, so the server holds none pending.
        public static void GetPendingCoins(PokktConfig config) => Raise(() => Dispatcher.CoinResponseFailedEvent?.Invoke("No pending coins"));

        public static void CheckOfferWallCampaign(PokktConfig config) => Raise(() => Dispatcher.CampaignAvailabilityEvent?.Invoke(initialised.ToString()));

        static string Key(AdConfig config) => config.AdFormat + "/" + config.ScreenName + "/" + config.IsRewarded;

        static void Raise(Action events) => new Handler(Looper.MainLooper).Post(events);
    }
}

namespace PokktExtension.Droid
{
    public class AndroidExtension
    {
        readonly Activity activity;

        public AndroidExtension(Activity activity) { this.activity = activity; }
    }
}
