// Stand-in for Xamarin.Forms (the device UI toolkit, not served here): views kept in memory, with
// binding by reflection, taps, clicks and focus loss that a host can fire, and a ListView that realises each row once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Xamarin.Forms
{
	public partial class BindableProperty
	{
		internal readonly Action<BindableObject, object> Set;

		internal BindableProperty(Action<BindableObject, object> set)
		{
			Set = set;
		}
	}

	public partial class BindableObject
	{
		object bindingContext;
		readonly Dictionary<BindableProperty, string> bindings = new Dictionary<BindableProperty, string>();

		public object BindingContext
		{
			get => bindingContext;
			set
			{
				bindingContext = value;
				foreach (var b in bindings)
					Apply(b.Key, b.Value);
				OnBindingContextChanged();
			}
		}

		public void SetBinding(BindableProperty property, string path)
		{
			bindings[property] = path;
			Apply(property, path);
		}

		// Reads the property named by path from the binding context (any type, private ones too).
		void Apply(BindableProperty property, string path)
		{
			if (bindingContext != null)
				property.Set(this, bindingContext.GetType().GetProperty(path)?.GetValue(bindingContext));
		}

		protected virtual void OnBindingContextChanged() { }
	}

	public partial class FocusEventArgs : EventArgs
	{
		public FocusEventArgs(VisualElement visualElement, bool isFocused)
		{
			VisualElement = visualElement;
			IsFocused = isFocused;
		}

		public VisualElement VisualElement { get; }
		public bool IsFocused { get; }
	}

	public partial class VisualElement : BindableObject
	{
		public double WidthRequest { get; set; }
		public double HeightRequest { get; set; }
		public Color BackgroundColor { get; set; }

		public event EventHandler<FocusEventArgs> Unfocused;

		// What the platform does when the element loses the focus.
		public void Unfocus() => Unfocused?.Invoke(this, new FocusEventArgs(this, false));
	}

	public partial class View : VisualElement
	{
		internal int row, column;

		public LayoutOptions HorizontalOptions { get; set; }
		public LayoutOptions VerticalOptions { get; set; }
		public IList<IGestureRecognizer> GestureRecognizers { get; } = new List<IGestureRecognizer>();
	}

	public partial interface IGestureRecognizer { }

	public partial class TapGestureRecognizer : IGestureRecognizer
	{
		public Action<View, object> TappedCallback { get; set; }

		public event EventHandler Tapped;

		// What the platform does when the user taps the view that holds this recognizer.
		public void SendTapped(View sender)
		{
			TappedCallback?.Invoke(sender, null);
			Tapped?.Invoke(sender, EventArgs.Empty);
		}
	}

	public partial class Label : View
	{
		public static readonly BindableProperty TextProperty = new BindableProperty((b, v) => ((Label)b).Text = v?.ToString());

		public string Text { get; set; }
		public Color TextColor { get; set; }
		public Font Font { get; set; }
		public double FontSize { get; set; }
		public FontAttributes FontAttributes { get; set; }
		public LineBreakMode LineBreakMode { get; set; }
	}

	public partial class Button : View
	{
		public string Text { get; set; }
		public Color TextColor { get; set; }
		public Font Font { get; set; }

		public event EventHandler Clicked;

		// What the platform does when the user clicks the button.
		public void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty);
	}

	public partial class Image : View
	{
		public ImageSource Source { get; set; }
	}

	public abstract partial class ImageSource
	{
		public static ImageSource FromFile(string file) => new FileImageSource { File = file };
	}

	public partial class FileImageSource : ImageSource
	{
		public string File { get; set; }
	}

	public partial class DatePicker : View
	{
		public string Format { get; set; }
		public DateTime Date { get; set; } = DateTime.Today;
	}

	public partial class WebView : View
	{
		public WebViewSource Source { get; set; }
	}

	public abstract partial class WebViewSource
	{
		public static implicit operator WebViewSource(string url) => new UrlWebViewSource { Url = url };
	}

	public partial class UrlWebViewSource : WebViewSource
	{
		public string Url { get; set; }
	}

	public partial class DataTemplate
	{
		readonly Func<object> loadTemplate;

		public DataTemplate(Func<object> loadTemplate)
		{
			this.loadTemplate = loadTemplate;
		}

		public object CreateContent() => loadTemplate();
	}

	public partial class Cell : BindableObject { }

	public partial class ViewCell : Cell
	{
		public View View { get; set; }

		protected override void OnBindingContextChanged() => View.BindingContext = BindingContext;
	}

	public partial class ListView : View
	{
		List<Cell> cells;

		public IEnumerable ItemsSource { get; set; }
		public DataTemplate ItemTemplate { get; set; }
		public bool HasUnevenRows { get; set; }

		// The rows, each made once from ItemTemplate and bound to its item when first asked for.
		public IReadOnlyList<Cell> Cells => cells ?? (cells = ItemsSource.Cast<object>().Select(Realise).ToList());

		Cell Realise(object item)
		{
			var cell = (Cell)ItemTemplate.CreateContent();
			cell.BindingContext = item;
			return cell;
		}
	}
}
