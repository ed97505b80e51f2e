// Host standing in for the Android device: it starts the app's launcher activity, delivers the lifecycle calls
// and reads typed commands on stdin; the app's toasts and log lines are printed as they come.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using SampleApp.Droid;

namespace DroidHost
{
    public class Program : Instrumentation
    {
        const string Usage = "commands: views | click <id> | type <id> [text] | check <id> | back";
        static readonly Dictionary<string, int> ids = typeof(Resource.Id).GetFields().ToDictionary(f => f.Name, f => (int)f.GetValue(null));
        readonly Stack<Activity> activities = new Stack<Activity>();

        public static void Main() => Run(Console.In);

        public static void Run(TextReader input)
        {
            Looper.PrepareMainLooper();
            var device = new Program();
            var looper = Looper.MainLooper;
            var main = new Handler(looper);
            var launcher = typeof(Resource).Assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            main.Post(() => device.ExecStartActivity(null, new Intent(null, launcher)));
            new Thread(() =>
            {
                Console.WriteLine(Usage);
                device.WaitForIdleSync();
                for (string line; (line = input.ReadLine()) != null; device.WaitForIdleSync())
                {
                    var words = line.Split(new[] { ' ' }, 3);
                    if (!main.Post(() => device.Command(words)))
                        break;
                }
                looper.Quit();
            }) { IsBackground = true }.Start();
            Looper.Loop();
        }

        public override void ExecStartActivity(Context who, Intent intent)
        {
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            activity.Instrumentation = this;
            activities.Push(activity);
            // Unlike Android, the activity is created and resumed in one step with a null bundle,
            // with no start, pause or stop calls in between.
            CallActivityOnCreate(activity, null);
            Resume(activity);
        }

        public override void OnFinish(Activity activity)
        {
            activities.Pop();
            CallActivityOnDestroy(activity);
            if (activities.Count == 0)
                Looper.MainLooper.Quit();
            else
                Resume(activities.Peek());
        }

        void Resume(Activity activity)
        {
            Console.WriteLine("== " + activity.GetType().GetCustomAttribute<ActivityAttribute>().Label);
            CallActivityOnResume(activity);
        }

        void Command(string[] words)
        {
            var activity = activities.Peek();
            var view = words.Length > 1 && ids.TryGetValue(words[1], out int id) ? activity.FindViewById(id) : null;
            if (words[0] == "views")
                for (int i = 0; i < activity.Window.DecorView.ChildCount; i++)
                    Print(activity.Window.DecorView.GetChildAt(i));
            else if (words[0] == "click" && view != null)
                view.PerformClick();
            else if (words[0] == "type" && view is EditText edit)
                edit.Text = words.Length > 2 ? words[2] : "";
            else if (words[0] == "check" && view is CompoundButton box)
                box.Checked = true;
            else if (words[0] == "back")
                activity.OnBackPressed();
            else
                Console.WriteLine(Usage);
        }

        static void Print(View view)
        {
            var box = view as CompoundButton;
            Console.WriteLine("  " + ids.First(p => p.Value == view.Id).Key + ": " + view.GetType().Name + (box == null ? "" : box.Checked ? " [x]" : " [ ]")
                + " \"" + ((TextView)view).Text + "\"" + (view.Visibility == ViewStates.Gone ? " (gone)" : ""));
        }
    }
}
