// Stand-in for Xamarin.Forms (the device UI toolkit, not served here): the members the accessibility pages use,
// with accessibility values kept on each view, switches and entries a host can drive, and timers a host fires.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Xamarin.Forms
{
	public partial class BindableObject
	{
		internal readonly Dictionary<string, object> automation = new Dictionary<string, object>();
		internal Dictionary<string, object> nameScope;
	}

	public static partial class AutomationProperties
	{
		public static void SetIsInAccessibleTree(BindableObject element, bool? value) => element.automation["IsInAccessibleTree"] = value;
		public static void SetName(BindableObject element, string value) => element.automation["Name"] = value;
		public static void SetHelpText(BindableObject element, string value) => element.automation["HelpText"] = value;
		public static void SetLabeledBy(BindableObject element, VisualElement value) => element.automation["LabeledBy"] = value;

		public static bool? GetIsInAccessibleTree(BindableObject element) => (bool?)Get(element, "IsInAccessibleTree");
		public static string GetName(BindableObject element) => (string)Get(element, "Name");
		public static string GetHelpText(BindableObject element) => (string)Get(element, "HelpText");
		public static VisualElement GetLabeledBy(BindableObject element) => (VisualElement)Get(element, "LabeledBy");

		static object Get(BindableObject element, string name) => element.automation.TryGetValue(name, out var value) ? value : null;
	}

	public static partial class Device
	{
		public const string iOS = "iOS";
		public const string Android = "Android";

		static List<Func<bool>> timers = new List<Func<bool>>();

		// The platform the app runs on; the host chooses it.
		public static string RuntimePlatform { get; set; } = Android;

		public static void StartTimer(TimeSpan interval, Func<bool> callback) => timers.Add(callback);

		// One tick of every running timer; a timer whose callback returns false stops.
		public static void FireTimers()
		{
			var due = timers;
			timers = new List<Func<bool>>();
			foreach (var callback in due)
				if (callback())
					timers.Add(callback);
		}

		public static void BeginInvokeOnMainThread(Action action) => action();
	}

	public partial class Page
	{
		protected virtual void OnAppearing() { }
		protected virtual void OnDisappearing() { }

		// What the platform does when the page comes on screen or leaves it.
		public void SendAppearing() => OnAppearing();
		public void SendDisappearing() => OnDisappearing();
	}

	public static partial class DependencyService
	{
		public static T Resolve<T>() where T : class => Get<T>();
	}

	public partial class VisualElement
	{
		public int TabIndex { get; set; }
	}

	public partial class View
	{
		internal int columnSpan = 1;

		public Thickness Margin { get; set; }
	}

	public partial class Grid
	{
		public static void SetRow(View view, int value) => view.row = value;
		public static void SetColumn(View view, int value) => view.column = value;
		public static void SetColumnSpan(View view, int value) => view.columnSpan = value;
	}

	public enum TextAlignment { Start, Center, End }

	public partial class Label
	{
		public TextAlignment HorizontalTextAlignment { get; set; }
		public TextAlignment VerticalTextAlignment { get; set; }
	}

	public partial struct LayoutOptions
	{
		public static readonly LayoutOptions CenterAndExpand = new LayoutOptions(LayoutAlignment.Center, true);
	}

	public partial struct Color
	{
		public static readonly Color Red = FromHex("FF0000");
		public static readonly Color Green = FromHex("008000");
		public static readonly Color Blue = FromHex("0000FF");
		public static readonly Color AliceBlue = FromHex("F0F8FF");
		public static readonly Color AntiqueWhite = FromHex("FAEBD7");
		public static readonly Color LightYellow = FromHex("FFFFE0");
		public static readonly Color LightCoral = FromHex("F08080");
	}

	public partial class ImageSource
	{
		public static ImageSource FromResource(string resource, Assembly sourceAssembly) =>
			new StreamImageSource { Resource = resource, Stream = () => sourceAssembly.GetManifestResourceStream(resource) };
	}

	// An image read from a stream when the platform draws it; Resource names the embedded image it comes from.
	public partial class StreamImageSource : ImageSource
	{
		public string Resource { get; set; }
		public Func<Stream> Stream { get; set; }
	}

	public partial class ToggledEventArgs : EventArgs
	{
		public ToggledEventArgs(bool value) { Value = value; }

		public bool Value { get; }
	}

	public partial class Switch : View
	{
		bool isToggled;

		public event EventHandler<ToggledEventArgs> Toggled;

		// Set by the user or the app; a change raises Toggled.
		public bool IsToggled
		{
			get => isToggled;
			set
			{
				if (value == isToggled)
					return;
				isToggled = value;
				Toggled?.Invoke(this, new ToggledEventArgs(value));
			}
		}
	}

	public partial class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs(string oldTextValue, string newTextValue)
		{
			OldTextValue = oldTextValue;
			NewTextValue = newTextValue;
		}

		public string OldTextValue { get; }
		public string NewTextValue { get; }
	}

	public partial class InputView : View
	{
		string text;

		public event EventHandler<TextChangedEventArgs> TextChanged;

		// Typed by the user or set by the app; a change raises TextChanged.
		public string Text
		{
			get => text;
			set
			{
				var old = text;
				text = value;
				if (old != value)
					TextChanged?.Invoke(this, new TextChangedEventArgs(old, value));
			}
		}
	}

	public partial class Entry : InputView
	{
		public string Placeholder { get; set; }
	}

	public partial class Editor : InputView { }

	public abstract partial class BindingBase { }

	public partial class Binding : BindingBase
	{
		public Binding(string path) { Path = path; }

		public string Path { get; }
	}

	public partial class ListView
	{
		public bool IsGroupingEnabled { get; set; }
		public BindingBase GroupDisplayBinding { get; set; }
		public BindingBase GroupShortNameBinding { get; set; }
	}
}
