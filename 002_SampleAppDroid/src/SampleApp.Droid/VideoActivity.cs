/*
 * Runs video and interstitial ads through PokktManager for one screen name and reward mode, both
 * read from the starting Intent. OnCreate builds one AdConfig per format. The caching buttons pass
 * these configs to CacheAd, and the play buttons pass them to CheckAdAvailability, whose
 * AdAvailabilityEvent then shows the ad when one is available. Dispatcher events drive button
 * captions and visibility through showButtons and resetButtonsText, and each gratification event
 * adds to a running point total. Handlers are subscribed in OnCreate and removed in OnDestroy.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using PokktExtension;
using System;

namespace SampleApp.Droid
{
    /// <summary>
    /// With these configuration changes handled, a rotation keeps the same instance, so the
    /// configs, subscriptions and accumulated points survive it.
    /// </summary>
    [Activity(Label = "VideoActivity", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class VideoActivity : Activity
    {
        /// <summary>
        /// Read from the Intent with a default of false; copied into both configs and also read
        /// directly by showButtons to choose which button of each pair to show.
        /// </summary>
        bool isRewarded;
        Button btnPlayVideoWithIncent;
        Button btnPlayVideoWithoutIncent;
        Button btnStartVideoCaching;

        Button btnInterstitialWithIncent;
        Button btnInterstitialWithoutIncent;
        Button btnStartInterstitialCaching;

        TextView screenNameTextView;

        /// <summary>
        /// Assigned after the caching click handlers are attached; the lambdas read the field at
        /// click time, so they get the built configs, because no click can arrive before OnCreate
        /// returns.
        /// </summary>
        AdConfig videoAdConfig;
        AdConfig interstitialAdConfig;

        /// <summary>
        /// Running sum of gratified rewards for this activity instance, starting at zero.
        /// </summary>
        float totalRewardPoint;

        String TAG = "PokktXamarinSample";
        String screenName = string.Empty;

        protected override void OnCreate(Bundle bundle)
        {
            Log.Debug(TAG, "OnCreate called");
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);

            // Create your application here
            SetContentView(SampleApp.Droid.Resource.Layout.adunit);
            Window.AddFlags(WindowManagerFlags.Fullscreen);

            screenNameTextView = (TextView)FindViewById(Resource.Id.screenName);

            btnStartVideoCaching = FindViewById<Button>(Resource.Id.btnStartVideoCaching);
            btnPlayVideoWithIncent = FindViewById<Button>(Resource.Id.btnPlayVideoWithIncent);
            btnPlayVideoWithoutIncent = FindViewById<Button>(Resource.Id.btnPlayVideoWithoutIncent);


            btnStartInterstitialCaching = FindViewById<Button>(Resource.Id.btnStartInterstitialCaching);
            btnInterstitialWithIncent = FindViewById<Button>(Resource.Id.btnInterstitialWithIncent);
            btnInterstitialWithoutIncent = FindViewById<Button>(Resource.Id.btnInterstitialWithoutIncent);


            isRewarded = Intent.GetBooleanExtra("isRewarded", false);
            // If the extra is missing this is null, so the label shows only "Given Screen Name: "
            // and the configs carry a null screen name.
            screenName = Intent.GetStringExtra("screenName");


            // Registers the Android extension, constructed with this activity, before any handlers
            // are attached or ads are requested.
            PokktManager.SetNativeExtentions(new PokktExtension.Droid.AndroidExtension(this));

            PokktManager.Dispatcher.AdCachingCompletedEvent += PokktManager_Dispatcher_AdCachingCompletedEvent;
            PokktManager.Dispatcher.AdCachingFailedEvent += PokktManager_Dispatcher_AdCachingFailedEvent;

            PokktManager.Dispatcher.AdAvailabilityEvent += PokktManager_Dispatcher_AdAvailabilityEvent;
            PokktManager.Dispatcher.AdDisplayedEvent += PokktManager_Dispatcher_AdDisplayedEvent;
            PokktManager.Dispatcher.AdCompletedEvent += PokktManager_Dispatcher_AdCompletedEvent;
            PokktManager.Dispatcher.AdClosedEvent += PokktManager_Dispatcher_AdClosedEvent;
            PokktManager.Dispatcher.AdSkippedEvent += PokktManager_Dispatcher_AdSkippedEvent;
            PokktManager.Dispatcher.AdGratifiedEvent += PokktManager_Dispatcher_AdGratifiedEvent;

            screenNameTextView.Text = "Given Screen Name: " + screenName;

            //caching
            btnStartVideoCaching.Click += (e, i) => {
                // Caching hides that format's play buttons until a completed or failed caching
                // event calls showButtons or resetButtonsText, which restores the caption and the
                // matching button.
                btnStartVideoCaching.Text = "Caching started. Please wait!";
                btnPlayVideoWithIncent.Visibility = ViewStates.Gone;
                btnPlayVideoWithoutIncent.Visibility = ViewStates.Gone;

                PokktManager.CacheAd(videoAdConfig);
            };
            btnStartInterstitialCaching.Click += (e, i) =>
            {
                btnStartInterstitialCaching.Text = "Caching started. Please wait!";
                btnInterstitialWithIncent.Visibility=  ViewStates.Gone;
                btnInterstitialWithoutIncent.Visibility = ViewStates.Gone;

                PokktManager.CacheAd(interstitialAdConfig);
            };

            videoAdConfig = new AdConfig();
            videoAdConfig.ScreenName = this.screenName;
            videoAdConfig.IsRewarded = isRewarded;
            videoAdConfig.AdFormat = AdFormat.VIDEO;
            // Config elements other than ad format and screen name are optional and we have included 
            // these in order to give the characteristics of the the method
            videoAdConfig.ShouldAllowSkip = true;
            // The skip and back-button settings are set only on the video config; the interstitial
            // config carries only screen name, reward mode and format.
            videoAdConfig.DefaultSkipTime = 10;
            videoAdConfig.BackButtonDisabled = true;

            interstitialAdConfig = new AdConfig();
            interstitialAdConfig.ScreenName = this.screenName;
            interstitialAdConfig.IsRewarded = isRewarded;
            interstitialAdConfig.AdFormat = AdFormat.INTERSTITIAL;

            // Exactly one button of each incent/non-incent pair starts visible, chosen by
            // isRewarded.
            if (isRewarded)
            {
                btnPlayVideoWithIncent.Visibility = ViewStates.Visible;
                btnPlayVideoWithoutIncent.Visibility = ViewStates.Gone;
                btnInterstitialWithIncent.Visibility = ViewStates.Visible;
                btnInterstitialWithoutIncent.Visibility = ViewStates.Gone;
            }
            else
            {
                btnPlayVideoWithIncent.Visibility = ViewStates.Gone;
                btnPlayVideoWithoutIncent.Visibility = ViewStates.Visible;
                btnInterstitialWithIncent.Visibility = ViewStates.Gone;
                btnInterstitialWithoutIncent.Visibility = ViewStates.Visible;
            }

            // Both buttons of a pair send the same config, so the config's IsRewarded, not which
            // button was tapped, decides the ad type; playback itself starts later in the
            // availability handler.
            btnPlayVideoWithIncent.Click += (e, i) => {
                    PokktManager.CheckAdAvailability(videoAdConfig);
                };
            btnPlayVideoWithoutIncent.Click += (e, i) => {
                    PokktManager.CheckAdAvailability(videoAdConfig);
                };

            btnInterstitialWithIncent.Click += (e, i) => {
                PokktManager.CheckAdAvailability(interstitialAdConfig);
            };
            btnInterstitialWithoutIncent.Click += (e, i) => {
                PokktManager.CheckAdAvailability(interstitialAdConfig);
            };
        }

        void PokktManager_Dispatcher_AdCachingCompletedEvent(AdConfig adConfig, float rewardAmount)
        {
            Log.Info(TAG, "PokktManager_Dispatcher_AdCachingCompletedEvent: " + rewardAmount);
            // Completed caching is treated as an available ad, and the caching reward amount goes
            // into the incent button caption.
            showButtons(adConfig, rewardAmount, true);
        }

        void PokktManager_Dispatcher_AdCachingFailedEvent(AdConfig adConfig, string failedMsg)
        {

            Log.Info(TAG, "PokktManager_Dispatcher_AdCachingFailedEvent: " + failedMsg);
            // On failure the caption and button for the config's format and reward flag are
            // restored, and the button text switches to the uncached wording.
            resetButtonsText(adConfig);
        }

        void PokktManager_Dispatcher_AdAvailabilityEvent(AdConfig adConfig, bool isAdAvailable)
        {

            Log.Info(TAG, "PokktManager_Dispatcher_AdAvailabilityEvent: " + isAdAvailable);

            // The caption amount here comes from GetRewardedAdVc rather than the event, and the ad
            // is then shown immediately if available or a toast is shown if not.
            showButtons(adConfig, PokktManager.GetRewardedAdVc(adConfig), isAdAvailable);

            //When ad is available,show ad to the user
            showAd(isAdAvailable, adConfig);
        }

        void PokktManager_Dispatcher_AdGratifiedEvent(AdConfig adConfig, float rewardPoint)
        {

            Log.Info(TAG, "PokktManager_Dispatcher_AdGratifiedEvent: " + rewardPoint);
            // The total and the label are updated inside a RunOnUiThread callback.
            RunOnUiThread(() => { UpdateUI(rewardPoint); });
        }

        void PokktManager_Dispatcher_AdSkippedEvent(AdConfig adConfig)
        {

            Log.Info(TAG, "PokktManager_Dispatcher_AdSkippedEvent: " + adConfig);
        }

        void PokktManager_Dispatcher_AdClosedEvent(AdConfig adConfig, bool isBackPressed)
        {

            Log.Info(TAG, "PokktManager_Dispatcher_AdClosedEvent: " + adConfig);
        }

        void PokktManager_Dispatcher_AdDisplayedEvent(AdConfig adConfig)
        {

            Log.Info(TAG, "PokktManager_Dispatcher_AdDisplayedEvent: " + adConfig);
        }

        void PokktManager_Dispatcher_AdCompletedEvent(AdConfig adConfig)
        {

            Log.Info(TAG, "PokktManager_Dispatcher_AdCompletedEvent: " + adConfig);
        }

        void UpdateUI(float rewardPoint)
        {

            // Adds to the total and does not replace it: gratifications of 10 and then 5 show
            // "Points earned: 15".
            totalRewardPoint += rewardPoint;
            ((TextView)FindViewById(Resource.Id.txt_points_earned)).Text = "Points earned: " + totalRewardPoint;
        }

        /// <summary>
        /// Passes this activity as the host for the ad; when no ad is available the user only sees
        /// a toast.
        /// </summary>
        void showAd(bool isAdAvailable, AdConfig adConfig)
        {
            if (isAdAvailable)
                PokktManager.ShowAd(adConfig, this);
            else
                Toast.MakeText(this, "Ad not available ", ToastLength.Long).Show();
        }

        protected override void OnResume()
        {
            Log.Debug(TAG, "OnResume called");
            base.OnResume();
        }

        /// <summary>
        /// Only delegates to the base class, so back navigation behaves as the default.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }

        /// <summary>
        /// Restores the caching caption and shows the uncached play button for the failed config.
        /// It branches on the config's own format and IsRewarded, and a format other than VIDEO or
        /// INTERSTITIAL changes nothing.
        /// </summary>
        void resetButtonsText(AdConfig config)
        {
            if (config.AdFormat == AdFormat.VIDEO)
            {
                btnStartVideoCaching.Text = "Start Video Caching";
                if (config.IsRewarded)
                {
                    btnPlayVideoWithIncent.Visibility = ViewStates.Visible;
                    btnPlayVideoWithIncent.Text = "Show Incent Video (Without Caching)";
                }
                else
                {
                    btnPlayVideoWithoutIncent.Visibility = ViewStates.Visible;
                    btnPlayVideoWithoutIncent.Text = "Show Non-Incent Video (Without Caching))";
                }
            }
            if (config.AdFormat == AdFormat.INTERSTITIAL)
            {
                btnStartInterstitialCaching.Text = "Start Interstitial Caching";
                if (config.IsRewarded)
                {
                    btnInterstitialWithIncent.Visibility = ViewStates.Visible;
                    btnInterstitialWithIncent.Text = "Show Incent Interstitial (Without Caching)";
                }
                else
                {
                    btnInterstitialWithoutIncent.Visibility = ViewStates.Visible;
                    btnInterstitialWithoutIncent.Text = "Show Non-Incent Interstitial (Without Caching))";
                }
            }
        }

        /// <summary>
        /// First resets the caching caption, where any format other than VIDEO counts as
        /// interstitial. Visibility is then chosen from the activity's isRewarded flag, which
        /// matches config.IsRewarded because both configs were built from it. For example, a
        /// rewarded, available video with value 5 shows "Show Incent Ad To Earn 5 (Cached)" and
        /// hides the non-incent video button.
        /// </summary>
        void showButtons(AdConfig config, float value, bool isAdAvailable)
        {
            if (config.AdFormat == AdFormat.VIDEO)
                btnStartVideoCaching.Text = "Start Video Caching";
            else
                btnStartInterstitialCaching.Text = "Start Interstitial Caching";

            if (isAdAvailable)
            {

                if (isRewarded)
                {
                    if (config.AdFormat == AdFormat.VIDEO)
                    {
                        btnPlayVideoWithIncent.Text = "Show Incent Ad To Earn " + value + " (Cached)";
                        btnPlayVideoWithIncent.Visibility = ViewStates.Visible;
                        btnPlayVideoWithoutIncent.Visibility = ViewStates.Gone;
                    }
                    else if (config.AdFormat == AdFormat.INTERSTITIAL)
                    {
                        btnInterstitialWithIncent.Text = "Show Incent Ad To Earn " + value + " (Cached)";
                        btnInterstitialWithIncent.Visibility = ViewStates.Visible;
                        btnInterstitialWithoutIncent.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    if (config.AdFormat == AdFormat.VIDEO)
                    {
                        // The non-incent caption always shows 0.0 and ignores value.
                        btnPlayVideoWithoutIncent.Text = "Show Non Incent Ad To Earn 0.0 (Cached)";
                        btnPlayVideoWithIncent.Visibility = ViewStates.Gone;
                        btnPlayVideoWithoutIncent.Visibility = ViewStates.Visible;
                    }
                    else if (config.AdFormat == AdFormat.INTERSTITIAL)
                    {
                        btnInterstitialWithoutIncent.Text = "Show Non Incent Ad To Earn 0.0 (Cached)";
                        btnInterstitialWithIncent.Visibility = ViewStates.Gone;
                        btnInterstitialWithoutIncent.Visibility = ViewStates.Visible;
                    }
                }
            }
            else
            {
                // When no ad is available only visibility is restored, and any earlier caption
                // stays as it was.
                if (isRewarded)
                {
                    if (config.AdFormat == AdFormat.VIDEO)
                    {
                        btnPlayVideoWithIncent.Visibility = ViewStates.Visible;
                        btnPlayVideoWithoutIncent.Visibility = ViewStates.Gone;
                    }
                    else if (config.AdFormat == AdFormat.INTERSTITIAL)
                    {
                        btnInterstitialWithIncent.Visibility = ViewStates.Visible;
                        btnInterstitialWithoutIncent.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    if (config.AdFormat == AdFormat.VIDEO)
                    {
                        btnPlayVideoWithIncent.Visibility = ViewStates.Gone;
                        btnPlayVideoWithoutIncent.Visibility = ViewStates.Visible;
                    }
                    else if (config.AdFormat == AdFormat.INTERSTITIAL)
                    {
                        btnInterstitialWithIncent.Visibility = ViewStates.Gone;
                        btnInterstitialWithoutIncent.Visibility = ViewStates.Visible;
                    }
                }
            }
        }

        protected override void OnDestroy()
        {
            Log.Debug(TAG, "onDestroy called");

            // Handlers are removed after base.OnDestroy, and every subscription made in OnCreate
            // is undone so the dispatcher no longer calls into this activity.
            base.OnDestroy();

            PokktManager.Dispatcher.AdCachingCompletedEvent -= PokktManager_Dispatcher_AdCachingCompletedEvent;
            PokktManager.Dispatcher.AdCachingFailedEvent -= PokktManager_Dispatcher_AdCachingFailedEvent;

            PokktManager.Dispatcher.AdAvailabilityEvent -= PokktManager_Dispatcher_AdAvailabilityEvent;
            PokktManager.Dispatcher.AdDisplayedEvent -= PokktManager_Dispatcher_AdDisplayedEvent;
            PokktManager.Dispatcher.AdCompletedEvent -= PokktManager_Dispatcher_AdCompletedEvent;
            PokktManager.Dispatcher.AdClosedEvent -= PokktManager_Dispatcher_AdClosedEvent;
            PokktManager.Dispatcher.AdSkippedEvent -= PokktManager_Dispatcher_AdSkippedEvent;
            PokktManager.Dispatcher.AdGratifiedEvent -= PokktManager_Dispatcher_AdGratifiedEvent;
        }
    }
}
