// Stand-in for Xamarin.Forms (the device UI toolkit, not served here): layouts holding their children,
// Grid cell positions, and the plain values (sizes, colours, fonts, options) the views carry.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Xamarin.Forms
{
	public abstract partial class Layout : View
	{
		internal Layout(IList<View> children)
		{
			Children = children;
		}

		public IList<View> Children { get; }
		public Thickness Padding { get; set; }

		protected override void OnBindingContextChanged()
		{
			foreach (var child in Children)
				child.BindingContext = BindingContext;
		}
	}

	public partial class StackLayout : Layout
	{
		public StackLayout() : base(new List<View>()) { }

		public StackOrientation Orientation { get; set; }
	}

	public partial interface IGridList<T> : IList<T> where T : View
	{
		void Add(View view, int left, int top);
	}

	public partial class Grid : Layout
	{
		public Grid() : base(new GridList()) { }

		public new IGridList<View> Children => (IGridList<View>)base.Children;
		public IList<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();
		public IList<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();
		public double RowSpacing { get; set; }
		public double ColumnSpacing { get; set; }

		public static int GetRow(View view) => view.row;
		public static int GetColumn(View view) => view.column;

		partial class GridList : Collection<View>, IGridList<View>
		{
			public void Add(View view, int left, int top)
			{
				view.column = left;
				view.row = top;
				Add(view);
			}
		}
	}

	public partial class RowDefinition
	{
		public GridLength Height { get; set; }
	}

	public partial class ColumnDefinition
	{
		public GridLength Width { get; set; }
	}

	public enum GridUnitType { Absolute, Star, Auto }

	public partial struct GridLength
	{
		public static readonly GridLength Auto = new GridLength(1, GridUnitType.Auto);

		public GridLength(double value) : this(value, GridUnitType.Absolute) { }

		public GridLength(double value, GridUnitType type)
		{
			Value = value;
			GridUnitType = type;
		}

		public double Value { get; }
		public GridUnitType GridUnitType { get; }

		public static implicit operator GridLength(double value) => new GridLength(value);
	}

	public partial struct Thickness
	{
		public Thickness(double uniform) : this(uniform, uniform) { }

		public Thickness(double horizontal, double vertical) : this(horizontal, vertical, horizontal, vertical) { }

		public Thickness(double left, double top, double right, double bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public double Left { get; }
		public double Top { get; }
		public double Right { get; }
		public double Bottom { get; }

		public static implicit operator Thickness(double uniform) => new Thickness(uniform);
	}

	public enum StackOrientation { Vertical, Horizontal }

	public enum LineBreakMode { WordWrap, TailTruncation }

	public enum FontAttributes { None, Bold }

	public enum LayoutAlignment { Start, Center, End, Fill }

	public partial struct LayoutOptions
	{
		public static readonly LayoutOptions Center = new LayoutOptions(LayoutAlignment.Center, false);
		public static readonly LayoutOptions Fill = new LayoutOptions(LayoutAlignment.Fill, false);
		public static readonly LayoutOptions FillAndExpand = new LayoutOptions(LayoutAlignment.Fill, true);

		public LayoutOptions(LayoutAlignment alignment, bool expands)
		{
			Alignment = alignment;
			Expands = expands;
		}

		public LayoutAlignment Alignment { get; }
		public bool Expands { get; }
	}

	public partial struct Color
	{
		public static readonly Color White = new Color(1, 1, 1, 1);

		// Each component is clamped to 0..1, as the toolkit does.
		public Color(double r, double g, double b, double a)
		{
			R = Clamp(r);
			G = Clamp(g);
			B = Clamp(b);
			A = Clamp(a);
		}

		public double R { get; }
		public double G { get; }
		public double B { get; }
		public double A { get; }

		static double Clamp(double v) => Math.Min(1, Math.Max(0, v));

		// "rrggbb", with or without a leading '#'.
		public static Color FromHex(string hex)
		{
			// Unlike Xamarin.Forms, which also reads "#rgb", "#argb" and "#aarrggbb", this stub
			// takes any string as packed rrggbb bits with alpha fixed at 1, so "F00" gives a
			// nearly black green (g = 15/255) rather than red, and an "aarrggbb" value drops its
			// alpha byte.
			int v = Convert.ToInt32(hex.TrimStart('#'), 16);
			return new Color((v >> 16 & 255) / 255.0, (v >> 8 & 255) / 255.0, (v & 255) / 255.0, 1);
		}
	}

	public partial struct Font
	{
		public double FontSize { get; private set; }
		public FontAttributes FontAttributes { get; private set; }

		public static Font SystemFontOfSize(double size) => new Font { FontSize = size };
		public static Font BoldSystemFontOfSize(double size) => new Font { FontSize = size, FontAttributes = FontAttributes.Bold };
	}
}
