// Stand-in for Xamarin.Forms (the device UI toolkit, not served here): application, pages,
// one modal navigation stack shared by all pages, DisplayAlert recorded on the page, and DependencyService.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
	public partial class Application
	{
		Page mainPage;

		// Setting the main page starts a fresh modal stack, as a new window would.
		public Page MainPage
		{
			get => mainPage;
			set { mainPage = value; ModalNavigation.Pages.Clear(); }
		}

		protected virtual void OnStart() { }
		protected virtual void OnSleep() { }
		protected virtual void OnResume() { }
	}

	public partial interface INavigation
	{
		IReadOnlyList<Page> ModalStack { get; }
		Task PushModalAsync(Page page);
		Task<Page> PopModalAsync();
	}

	partial class ModalNavigation : INavigation
	{
		internal static readonly List<Page> Pages = new List<Page>();
		internal static readonly ModalNavigation Instance = new ModalNavigation();

		public IReadOnlyList<Page> ModalStack => Pages;

		public Task PushModalAsync(Page page)
		{
			Pages.Add(page);
			page.SendAppearing();
			return Task.CompletedTask;
		}

		public Task<Page> PopModalAsync()
		{
			var page = Pages[Pages.Count - 1];
			Pages.RemoveAt(Pages.Count - 1);
			page.SendDisappearing();
			return Task.FromResult(page);
		}
	}

	public partial class Page : VisualElement
	{
		public string BackgroundImage { get; set; }
		public string Title { get; set; }
		public INavigation Navigation => ModalNavigation.Instance;

		// Alerts shown on this page and not yet dismissed: title, message, accept, cancel.
		public List<string[]> Alerts { get; } = new List<string[]>();

		// The alert is dismissed without the accept button (false) unless a platform answers otherwise.
		public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
		{
			Alerts.Add(new[] { title, message, accept, cancel });
			return Task.FromResult(false);
		}
	}

	public partial class ContentPage : Page
	{
		public View Content { get; set; }
	}

	public partial class TabbedPage : Page
	{
		public IList<Page> Children { get; } = new List<Page>();
	}

	public static partial class DependencyService
	{
		static readonly Dictionary<Type, Type> types = new Dictionary<Type, Type>();
		static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

		public static void Register<T, TImpl>() where T : class where TImpl : class, T, new()
		{
			types[typeof(T)] = typeof(TImpl);
			instances.Remove(typeof(T));
		}

		// One shared instance per service, made on first use; null when nothing is registered.
		public static T Get<T>() where T : class
		{
			if (!instances.TryGetValue(typeof(T), out var o) && types.TryGetValue(typeof(T), out var t))
				instances[typeof(T)] = o = Activator.CreateInstance(t);
			return o as T;
		}
	}
}
