// Stand-in for Android.Views (Mono.Android): View with its click events, ViewGroup, Window and their enums.
using System;
using System.Collections.Generic;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Gone = 8 }

    public enum WindowFeatures { NoTitle = 1 }

    [Flags]
    public enum WindowManagerFlags { Fullscreen = 0x400 }

    public class View
    {
        IOnClickListener listener;

        public interface IOnClickListener
        {
            void OnClick(View v);
        }

        public event EventHandler Click;

        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }

        public void SetOnClickListener(IOnClickListener l) => listener = l;

        public virtual bool PerformClick()
        {
            listener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return listener != null || Click != null;
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => children[index];
        /// <summary>
        /// The child is added without checks, whereas Android throws when the child already has a
        /// parent.
        /// </summary>
        public void AddView(View child) => children.Add(child);
    }

    public class Window
    {
        public ViewGroup DecorView { get; } = new ViewGroup();
        public WindowManagerFlags Flags { get; private set; }

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
    }
}
