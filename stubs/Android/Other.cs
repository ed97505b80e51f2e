// Stand-in for the rest of Mono.Android the app uses: Android.Util.Log (printed as logcat lines), Android.Graphics.Color,
// Java.Lang.Object and the ResourceDesigner attribute naming the app's generated Resource class.
using System;

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Returns nothing, unlike Mono.Android, where Log.Debug returns an int.
        /// </summary>
        public static void Debug(string tag, string msg) => Print('D', tag, msg);
        public static void Debug(string tag, string format, params object[] args) => Print('D', tag, string.Format(format, args));
        public static void Info(string tag, string msg) => Print('I', tag, msg);

        static void Print(char priority, string tag, string msg) => Console.WriteLine(priority + "/" + tag + ": " + msg);
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }

        public static Color Black => new Color(unchecked((int)0xFF000000));
    }
}

namespace Java.Lang
{
    public class Object { }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : System.Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}
