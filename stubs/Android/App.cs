// Stand-in for Android.App (Mono.Android): the activity members the SampleApp.Droid activities call,
// and the Instrumentation through which the device (the host) starts them and delivers their lifecycle calls.
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Context
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        public Intent Intent { get; set; }
        public Window Window { get; } = new Window();
        public Instrumentation Instrumentation { get; set; }

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnResume() { }
        protected internal virtual void OnDestroy() { }
        public virtual void OnBackPressed() => Finish();
        public void Finish() => Instrumentation.OnFinish(this);
        public void StartActivity(Intent intent) => Instrumentation.ExecStartActivity(this, intent);

        /// <summary>
        /// The feature is ignored and true is returned, whereas Android applies the requested
        /// feature to the window.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures featureId) => true;

        // Inflates Resources/layout/<name>.axml (embedded in the app assembly) with the ids of the app's Resource class.
        public void SetContentView(int layoutResID)
        {
            var app = GetType().Assembly;
            var resource = app.GetType(app.GetCustomAttribute<ResourceDesignerAttribute>().FullName);
            // Unlike Android's compiled layouts, the .axml is read from the app assembly. Only
            // elements naming an Android.Widget type become views, and they are added flat to the
            // decor view, so any nesting in the layout is lost.
            var layout = resource.GetNestedType("Layout").GetFields().First(f => (int)f.GetValue(null) == layoutResID).Name;
            using (var stream = app.GetManifestResourceStream("layout/" + layout + ".axml"))
                foreach (var element in XElement.Load(stream).Descendants())
                {
                    var type = Type.GetType("Android.Widget." + element.Name.LocalName);
                    if (type == null)
                        continue;
                    var view = (View)Activator.CreateInstance(type);
                    view.Id = (int)resource.GetNestedType("Id").GetField(((string)element.Attribute(android + "id")).Substring("@+id/".Length)).GetValue(null);
                    ((Widget.TextView)view).Text = (string)element.Attribute(android + "text") ?? "";
                    Window.DecorView.AddView(view);
                }
        }

        public View FindViewById(int id)
        {
            // Only the direct children of the decor view are searched, whereas Android searches
            // the whole view hierarchy.
            for (int i = 0; i < Window.DecorView.ChildCount; i++)
                if (Window.DecorView.GetChildAt(i).Id == id)
                    return Window.DecorView.GetChildAt(i);
            return null;
        }

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action)
        {
            if (System.Threading.Thread.CurrentThread == Looper.MainLooper.Thread)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }
    }

    // The device's side: the host overrides the start and finish of activities.
    public abstract class Instrumentation
    {
        public abstract void ExecStartActivity(Context who, Intent intent);
        public abstract void OnFinish(Activity activity);
        public void CallActivityOnCreate(Activity activity, Bundle icicle) => activity.OnCreate(icicle);
        public void CallActivityOnResume(Activity activity) => activity.OnResume();
        public void CallActivityOnDestroy(Activity activity) => activity.OnDestroy();
        public void WaitForIdleSync() => Looper.MainLooper.WaitIdle();
    }
}
