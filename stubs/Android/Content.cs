// Stand-in for Android.Content and Android.Content.PM (Mono.Android): Context, Intent with its extras, ConfigChanges.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    public abstract class Context { }

    public class Intent
    {
        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        /// <summary>
        /// The context argument is ignored; only the activity type is kept as the component.
        /// </summary>
        public Intent(Context packageContext, Type type) { Component = type; }

        public Type Component { get; }

        public Intent PutExtra(string name, bool value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
        public bool GetBooleanExtra(string name, bool defaultValue) => extras.TryGetValue(name, out var v) ? (bool)v : defaultValue;
        public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? (string)v : null;
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }
}
