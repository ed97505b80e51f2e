/*
 * Launcher activity that shows the main layout, registers the Android extension and starts the ad
 * manager with the configured id and key. It then wires two buttons: one opens VideoActivity with
 * the rewarded flag and screen name, the other opens OfferwallActivity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using PokktExtension;

namespace SampleApp.Droid
{
    [Activity(Label = "SampleApp", MainLauncher = true)]
    public class MainActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.main);

            PokktManager.SetNativeExtentions(new PokktExtension.Droid.AndroidExtension(this));
            PokktManager.InitPokkt(new PokktConfig { ApplicationId = "YOUR_APPLICATION_ID", SecurityKey = "YOUR_SECURITY_KEY" });

            EditText screenName = FindViewById<EditText>(Resource.Id.edt_screen_name);
            CheckBox rewarded = FindViewById<CheckBox>(Resource.Id.chbox_rewarded);
            FindViewById<Button>(Resource.Id.btn_video).Click += delegate
            {
                // The checkbox and text are read when the button is clicked, so the extras carry
                // their current values rather than those from creation time.
                StartActivity(new Intent(this, typeof(VideoActivity)).PutExtra("isRewarded", rewarded.Checked).PutExtra("screenName", screenName.Text));
            };
            FindViewById<Button>(Resource.Id.btn_offerwall).Click += delegate
            {
                StartActivity(new Intent(this, typeof(OfferwallActivity)));
            };
        }
    }
}
