/*
 * Sets up and initializes the Pokkt SDK with one shared PokktConfig through
 * PokktManager.InitPokkt, then subscribes to the dispatcher's initialization, campaign and coin
 * events. The buttons pass that same config to GetCoins, either as it is or after the entered
 * points are copied into OfferWallAssetValue, and the checkbox changes its close-on-success flag.
 * The isPokktReady flag is set only by the initialization event, and it gates pending-coin
 * requests from the button and from OnResume. Coin responses rewrite a points label, and all six
 * handlers are removed in OnDestroy.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Widget;
using System;
using Android.Graphics;
using Android.Views;
using PokktExtension;
using System.Threading.Tasks;

namespace SampleApp.Droid
{
    /// <summary>
    /// Declaring ScreenSize and Orientation as handled changes means a rotation does not recreate
    /// the activity, so OnCreate, the SDK initialization and the event subscriptions are not
    /// repeated.
    /// </summary>
    [Activity (Label = "OfferwallActivity", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]			
	public class OfferwallActivity : Activity
	{
        EditText edt_points;
        CheckBox chbox_close_success;
        /// <summary>
        /// The single config object used by every SDK call in this activity, so changes made by the
        /// checkbox or the points button apply to the next call that passes it.
        /// </summary>
        PokktConfig pokktConfig;

        /// <summary>
        /// Starts false and is written only by PokktInitialisedEvent, so both pending-coin paths do
        /// nothing until that event reports success.
        /// </summary>
        bool isPokktReady;

        String TAG = "PokktXamarinSample";

        /// <summary>
        /// Makes the clicked view focusable in touch mode when it is tapped; the constructor
        /// ignores its Context argument.
        /// </summary>
        class EditTextClickAction : Java.Lang.Object,  Android.Views.View.IOnClickListener
        {
            
            public EditTextClickAction(Context Context)
            {
            }

            public void OnClick(View v)
            {
                // The cast means this listener only works when attached to an EditText; any other
                // view type throws InvalidCastException.
                EditText editText = (EditText)v;
                editText.Focusable = true;
                editText.FocusableInTouchMode = true;
            }
        }


        protected override void OnCreate(Bundle bundle)
        {

            // Android requires window features to be requested before content is set, so this must
            // stay ahead of SetContentView.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);


            // Create your application here
            SetContentView(SampleApp.Droid.Resource.Layout.offerwall);
            Window.AddFlags(WindowManagerFlags.Fullscreen);

            pokktConfig = new PokktConfig();
            pokktConfig.ApplicationId = "YOUR_APPLICATION_ID";
            pokktConfig.SecurityKey = "YOUR_SECURITY_KEY";
            PokktManager.InitPokkt(pokktConfig);

            // The optional profile fields are filled in after InitPokkt has already received the
            // config.
            testOpetionalMethods();
            PokktManager.Dispatcher.PokktInitialisedEvent += PokktInitialisedEvent;
            PokktManager.Dispatcher.CampaignAvailabilityEvent += CampaignAvailabilityEvent;
            PokktManager.Dispatcher.CoinResponseEvent += CoinResponseEvent;
            PokktManager.Dispatcher.CoinResponseFailedEvent += CoinResponseFailedEvent;
            PokktManager.Dispatcher.CoinResponseWithTransIdEvent += CoinResponseWithTransIdEvent;
            PokktManager.Dispatcher.OfferwallClosedEvent += OfferwallClosedEvent;

            chbox_close_success = (CheckBox)FindViewById(Resource.Id.chbox_close_success);
            chbox_close_success.CheckedChange += delegate (object s, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
            {
                // Only updates the shared config; the flag takes effect on the next GetCoins call.
                pokktConfig.CloseOnSuccessFlag = e.IsChecked;
            };
            
            edt_points = (EditText)FindViewById(Resource.Id.edt_points);
            edt_points.SetTextColor(Android.Graphics.Color.Black);
            edt_points.SetOnClickListener(new EditTextClickAction(this));

            // listener for get coins
            Button btn_get_coin = FindViewById<Button>(Resource.Id.btn_reward);
            btn_get_coin.Click += delegate
            {
                PokktManager.GetCoins(pokktConfig, this);
            };

            Button btn_set_reward_val = FindViewById<Button>(Resource.Id.btn_set_reward_val);
            btn_set_reward_val.Click += (e, i) => {
                 String rewardPoints = edt_points.Text;
                try
                {
                    // Only an empty string is rejected here; any other text, such as "abc" or a
                    // single space, is stored as the asset value, and the catch below reports
                    // "valid points" only if the setter or GetCoins throws.
                    if (!string.Empty.Equals(rewardPoints))
                    {
                        pokktConfig.OfferWallAssetValue = edt_points.Text;
                        PokktManager.GetCoins(pokktConfig, this);
                    }
                    else
                    {
                        Toast.MakeText(this, "Please enter points", ToastLength.Short).Show();
                    }
                }
                catch (Exception ex)
                {
                    Log.Debug(TAG, ex.Message);
                    Toast.MakeText(this, "Please enter valid points", ToastLength.Short).Show();
                }
            };
            
            
            // get pending coins listner
            Button btn_get_pending_coin = FindViewById<Button>(Resource.Id.btn_get_pending);
            btn_get_pending_coin.Click += delegate
            {
                // Clicks before a successful initialization event are silently ignored.
                if(isPokktReady)
                {
                    PokktManager.GetPendingCoins(pokktConfig);
                }
            };

        }

        /// <summary>
        /// Fills optional user profile fields on the shared config, which later GetCoins and
        /// pending-coin calls pass along.
        /// </summary>
        void testOpetionalMethods()
        {
            pokktConfig.Age = "32";
            pokktConfig.Birthday = "20/08/1983";
            pokktConfig.Education = "MCA";
            pokktConfig.EmailAddress = "sample_user@mail.example";
            pokktConfig.Employment = "SE";
            pokktConfig.FacebookId= "sample_user";
            pokktConfig.Location= "Bangalore";
            pokktConfig.MaritalStatus= "Married";
            pokktConfig.MaturityRating= "for all";
            pokktConfig.MobileNo= "5550100100";
            pokktConfig.Name= "Sample User";
            pokktConfig.Nationality= "Indian";
            pokktConfig.Sex= "Male";
            pokktConfig.TwitterHandle= "sample_user";
        }

        /// <summary>
        /// When trans_id is empty, which is the default, the label shows only the points; for
        /// example, 25 with "T1" gives "Points earned: 25 and transaction ID:T1". Each call
        /// replaces the text and does not add to earlier totals.
        /// </summary>
        void updateUI(int points, String trans_id = "")
        {
            if (trans_id.Length == 0)
            {
                ((TextView)FindViewById(Resource.Id.txt_points_earned)).Text = "Points earned: " + points;
            }
            else
            {
                ((TextView)FindViewById(Resource.Id.txt_points_earned)).Text = "Points earned: " + points + " and transaction ID:" + trans_id;
            }
        }
        protected override void OnResume()
        {
            // The readiness check runs inside the background task, so it reads the flag when the
            // task executes, not when OnResume was entered.
            System.Threading.Tasks.Task.Factory.StartNew(() => {
                if (isPokktReady) { 
                PokktManager.CheckOfferWallCampaign(pokktConfig);
                    PokktManager.GetPendingCoins(pokktConfig);
                }
            });
            base.OnResume();
        }

        void OfferwallClosedEvent(string param)
        {
            Android.Util.Log.Debug(TAG, "Offerwall closed");
        }

        void CoinResponseWithTransIdEvent(float param, String transId)
        {
            Android.Util.Log.Debug(TAG, param.ToString() + " " + transId);
            // The float amount is truncated toward zero for display, so 12.9 is shown as 12.
            updateUI((int)param, transId);
        }

        void CoinResponseFailedEvent(string param)
        {
            Android.Util.Log.Debug(TAG, param);
        }

        void CoinResponseEvent(float param)
        {
            Android.Util.Log.Debug(TAG, param.ToString());
            updateUI((int)param);
        }

        void CampaignAvailabilityEvent(string param)
        {
            Android.Util.Log.Debug(TAG, "Offerwall campaign available");
        }

        void PokktInitialisedEvent(bool isInitialised, string Message)
        {
            // A failed initialization sets the flag back to false, which disables the pending-coin
            // paths again; the message is not used.
            isPokktReady = isInitialised;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Each handler added in OnCreate is removed here so the dispatcher stops calling into
            // this destroyed activity.
            PokktManager.Dispatcher.PokktInitialisedEvent -= PokktInitialisedEvent;
            PokktManager.Dispatcher.CampaignAvailabilityEvent -= CampaignAvailabilityEvent;
            PokktManager.Dispatcher.CoinResponseEvent -= CoinResponseEvent;
            PokktManager.Dispatcher.CoinResponseFailedEvent -= CoinResponseFailedEvent;
            PokktManager.Dispatcher.CoinResponseWithTransIdEvent -= CoinResponseWithTransIdEvent;
            PokktManager.Dispatcher.OfferwallClosedEvent -= OfferwallClosedEvent;
        }
    }
}
