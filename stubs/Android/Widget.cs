// Stand-in for Android.Widget (Mono.Android): the text views, buttons, check box and Toast the activities use.
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        public string Text { get; set; } = "";
        public Color TextColor { get; private set; }

        public void SetTextColor(Color color) => TextColor = color;
    }

    public class EditText : TextView { }

    public class Button : TextView { }

    public class CompoundButton : Button
    {
        bool isChecked;

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public override bool PerformClick()
        {
            Checked = !Checked;
            return base.PerformClick();
        }
    }

    public class CheckBox : CompoundButton { }

    public enum ToastLength { Short, Long }

    public class Toast
    {
        readonly string text;

        Toast(string text) { this.text = text; }

        /// <summary>
        /// The context and the duration are ignored.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        /// <summary>
        /// The text is written to standard output instead of being shown on screen.
        /// </summary>
        public void Show() => Console.WriteLine("Toast: " + text);
    }
}
