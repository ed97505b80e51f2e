// Accessibility part of the host, standing in for the phone's screen reader (TalkBack / VoiceOver) and its services,
// with commands to drive it, choose the platform, fire the timers and use switches and entries of the accessibility pages.
using System;
using System.Collections.Generic;
using System.Linq;
using SampleApp.DependencyServices;
using SampleApp.ViewModels;
using Xamarin.Forms;

namespace CalendarHost
{
	// One screen reader behind every accessibility service the pages ask for.
	class ScreenReader : IScreenReaderEnabled, IAssignFocus, IIsFocused, IReadText, IAccessibilityHeading, IAccessibilityPane
	{
		internal static bool On;
		internal static View Focused;
		internal static readonly List<string> Spoken = new List<string>();
		internal static readonly List<View> Headings = new List<View>();
		internal static readonly Dictionary<View, string> Panes = new Dictionary<View, string>();

		public bool IsScreenReaderEnabled() => On;
		public void AssignFocus(View v) => Focused = v;
		public bool isFocused(View v) => Focused == v;

		// Only a running screen reader speaks.
		public void ReadText(Label t)
		{
			if (On)
				Spoken.Add(t.Text);
		}

		public void SetHeading(View v) => Headings.Add(v);
		public bool CheckHeading(View v) => Headings.Contains(v);
		public void SetPane(View v, string title) => Panes[v] = title;
		public bool CheckPane(View v) => Panes.ContainsKey(v);
	}

	static partial class Program
	{
		static partial void AddCommands(Dictionary<string, Action<string>> commands)
		{
			commands["reader"] = arg => ScreenReader.On = arg == "on";
			commands["focus"] = arg => ScreenReader.Focused = Find(arg);
			commands["heard"] = arg => Heard();
			commands["platform"] = arg => Device.RuntimePlatform = arg;
			commands["tick"] = arg => Device.FireTimers();
			commands["toggle"] = arg => { var s = (Switch)Find(arg); s.IsToggled = !s.IsToggled; };
			commands["type"] = arg => ((InputView)Find(arg.Split(' ')[0])).Text = arg.Substring(arg.Split(' ')[0].Length).Trim();
			commands["groups"] = arg =>
			{
				foreach (var group in new ListPageViewModel().APIList)
					Out.WriteLine($"{group.ShortName} \"{group.LongName}\": " + string.Join(", ", group.Select(f => f.Name)));
			};
		}

		static void RegisterAccessibility()
		{
			DependencyService.Register<IScreenReaderEnabled, ScreenReader>();
			DependencyService.Register<IAssignFocus, ScreenReader>();
			DependencyService.Register<IIsFocused, ScreenReader>();
			DependencyService.Register<IReadText, ScreenReader>();
			DependencyService.Register<IAccessibilityHeading, ScreenReader>();
			DependencyService.Register<IAccessibilityPane, ScreenReader>();
		}

		// The screen reader's state: its focus, what it read aloud, and the views marked as heading or pane.
		static void Heard()
		{
			Out.WriteLine("screen reader " + (ScreenReader.On ? "on" : "off") + ", platform " + Device.RuntimePlatform);
			if (ScreenReader.Focused != null)
				Out.WriteLine("focus: " + Describe(ScreenReader.Focused, null));
			foreach (var text in ScreenReader.Spoken)
				Out.WriteLine($"read aloud: \"{text}\"");
			foreach (var view in ScreenReader.Headings)
				Out.WriteLine("heading: " + Describe(view, null));
			foreach (var pane in ScreenReader.Panes)
				Out.WriteLine($"pane \"{pane.Value}\": " + Describe(pane.Key, null));
		}

		// What a view shows beyond its text (switch, entry, focus order) and what the screen reader knows of it.
		static string Details(View view)
		{
			if (view == null)
				return "";
			string s = view is Switch sw ? (sw.IsToggled ? " on" : " off")
				: view is InputView input ? $" \"{input.Text}\"" + ((input as Entry)?.Placeholder is string p ? $" placeholder \"{p}\"" : "")
				: "";
			if (view.TabIndex != 0)
				s += " tab " + view.TabIndex;
			if (AutomationProperties.GetIsInAccessibleTree(view) is bool accessible)
				s += accessible ? " [accessible]" : " [not accessible]";
			if (AutomationProperties.GetName(view) is string name)
				s += $" name \"{name}\"";
			if (AutomationProperties.GetHelpText(view) is string help)
				s += $" help \"{help}\"";
			if (AutomationProperties.GetLabeledBy(view) is Label by)
				s += $" labeled by \"{by.Text}\"";
			return s;
		}
	}
}
