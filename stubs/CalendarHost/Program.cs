// Host for the calendar app, standing in for the device's platform project: registers the device services,
// creates App and reads typed commands from standard input as the screen (one command per line).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using SampleApp;
using Xamarin.Forms;

namespace CalendarHost
{
	static partial class Program
	{
		internal static TextWriter Out = Console.Out;
		static App app;

		// Command name -> action on the rest of the line. Other files of this class add theirs in AddCommands.
		static readonly Dictionary<string, Action<string>> commands = new Dictionary<string, Action<string>>
		{
			["show"] = arg => Show(),
			["tap"] = arg => Tap(Find(arg)),
			["click"] = arg => ((Button)Find(arg)).SendClicked(),
			["date"] = arg => SetDate(DateTime.ParseExact(arg, "yyyy-MM-dd", CultureInfo.InvariantCulture)),
			["back"] = arg => { if (Top != app.MainPage) Top.Navigation.PopModalAsync(); },
			["open"] = arg => Top.Navigation.PushModalAsync((Page)Activator.CreateInstance(typeof(App).Assembly.GetType("SampleApp." + arg.Split(' ')[0], true), arg.Split(new[] { ' ' }, 2).Skip(1).SelectMany(a => a.Split('|')).ToArray())),
		};

		static partial void AddCommands(Dictionary<string, Action<string>> commands);

		static void Main()
		{
			Start();
			Out.WriteLine("commands: " + string.Join(", ", commands.Keys) + ", quit");
			Run("show");
			for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";)
				Run(line);
		}

		// The device services the app asks DependencyService for.
		static void RegisterServices()
		{
			DependencyService.Register<SampleInterface, Screen>();
			DependencyService.Register<IReminderService, Reminder>();
			RegisterAccessibility();
		}

		internal static void Start()
		{
			AddCommands(commands);
			RegisterServices();
			app = new App();
		}

		internal static void Run(string line)
		{
			string[] parts = line.Trim().Split(new[] { ' ' }, 2);
			if (!commands.TryGetValue(parts[0], out var command))
			{
				Out.WriteLine("commands: " + string.Join(", ", commands.Keys) + ", quit");
				return;
			}
			try
			{
				command(parts.Length > 1 ? parts[1] : "");
			}
			catch (Exception e)
			{
				Out.WriteLine("error: " + e.GetBaseException().Message);
			}
			foreach (var alert in Top.Alerts)
				Out.WriteLine($"alert: \"{alert[0]}\" \"{alert[1]}\" [{alert[2]}] [{alert[3]}]");
			Top.Alerts.Clear();
		}

		internal static Page Top => app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;

		static void Tap(View view)
		{
			foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
				tap.SendTapped(view);
		}

		// Picks the date on the page's DatePicker and leaves it, as the user does.
		static void SetDate(DateTime date)
		{
			var picker = Walk(Top, null, 0).Select(x => x.node).OfType<DatePicker>().First();
			picker.Date = date;
			picker.Unfocus();
		}

		// A view by its number in "show", or the first whose line holds the text.
		static View Find(string arg)
		{
			var views = Walk(Top, null, 0).Where(x => x.node is View).ToList();
			if (int.TryParse(arg, out int n))
				return (View)views[n].node;
			return (View)views.First(x => Describe(x.node, x.parent).Contains(arg)).node;
		}

		// Pages and views in screen order: all tabs of a tabbed page, every realised row of a list.
		static IEnumerable<(object node, object parent, int depth)> Walk(object node, object parent, int depth)
		{
			yield return (node, parent, depth);
			IEnumerable<object> children =
				node is ContentPage page ? new object[] { page.Content } :
				node is TabbedPage tabs ? tabs.Children :
				node is Layout layout ? layout.Children :
				node is ListView list ? list.Cells.Select(cell => ((ViewCell)cell).View) :
				Enumerable.Empty<object>();
			foreach (var child in children)
				foreach (var x in Walk(child, node, depth + 1))
					yield return x;
		}

		static void Show()
		{
			int n = 0;
			foreach (var (node, parent, depth) in Walk(Top, null, 0))
				Out.WriteLine(new string(' ', 2 * depth) + (node is View ? "#" + n++ + " " : "") + Describe(node, parent));
		}

		static string Describe(object node, object parent)
		{
			var view = node as View;
			string at = (parent is Grid ? $" at {Grid.GetColumn(view)},{Grid.GetRow(view)}" : "") + (view?.GestureRecognizers.Count > 0 ? " (tap)" : "") + Details(view);
			switch (node)
			{
				case Page p: return p.GetType().Name + (p.Title != null ? $" \"{p.Title}\"" : "") + (p.BackgroundImage != null ? " background " + Drawable(p.BackgroundImage) : "");
				case Label l: return $"Label \"{l.Text?.Replace("\n", "\\n")}\"" + at;
				case Image i: return "Image " + (i.Source is StreamImageSource r ? r.Resource : Drawable((i.Source as FileImageSource)?.File)) + at;
				case Button b: return $"Button \"{b.Text}\"" + at;
				case DatePicker d: return $"DatePicker {d.Date:yyyy-MM-dd}" + at;
				case WebView w: return "WebView " + (w.Source as UrlWebViewSource)?.Url + at;
				default: return node.GetType().Name + at;
			}
		}

		// The image file's name, marked when the drawable folder beside the host lacks it.
		static string Drawable(string file) =>
			file == null ? "(none)" : File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drawable", file)) ? file : file + " (missing)";
	}
}
