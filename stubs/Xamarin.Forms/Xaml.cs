// Stand-in for Xamarin.Forms.Xaml (the XAML side of the device UI toolkit, not served here): loads a page's embedded
// XAML into the in-memory view tree, for the elements, attributes and value formats the app's pages use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Xamarin.Forms
{
	// The property a XAML element's children (or a markup extension's argument) go to.
	[AttributeUsage(AttributeTargets.Class)]
	public sealed partial class ContentPropertyAttribute : Attribute
	{
		public ContentPropertyAttribute(string name) { Name = name; }

		public string Name { get; }
	}

	[ContentProperty("Content")]
	public partial class ContentPage { }

	[ContentProperty("Children")]
	public partial class Layout { }

	public static partial class NameScopeExtensions
	{
		// The object that the loaded XAML named with x:Name.
		public static T FindByName<T>(this BindableObject element, string name) => (T)element.nameScope[name];
	}
}

namespace Xamarin.Forms.Xaml
{
	public enum XamlCompilationOptions { Skip = 1, Compile = 2 }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly | AttributeTargets.Module)]
	public sealed partial class XamlCompilationAttribute : Attribute
	{
		public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) { }
	}

	public partial interface IMarkupExtension
	{
		object ProvideValue(IServiceProvider serviceProvider);
	}

	public static partial class Extensions
	{
		static readonly XNamespace x = "http://schemas.microsoft.com/winfx/2009/xaml";

		// Builds the XAML embedded as "<class>.xaml" onto the page, applying attributes in document order.
		public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
		{
			var page = (BindableObject)(object)view;
			page.nameScope = new Dictionary<string, object>();
			using (var stream = callingType.Assembly.GetManifestResourceStream(callingType.FullName + ".xaml"))
				Build(XDocument.Load(stream).Root, page, page);
			return view;
		}

		static object Build(XElement element, object obj, BindableObject page)
		{
			var type = obj.GetType();
			foreach (var a in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
			{
				string[] name = a.Name.LocalName.Split('.');
				if (a.Name == x + "Name")
					page.nameScope[a.Value] = obj;
				else if (a.Name.Namespace == x)
					continue;
				else if (name.Length == 2)
				{
					// Attached property, e.g. Grid.Row="1": the owner's static Set<Name>(view, value).
					var set = FindType(name[0]).GetMethod("Set" + name[1]);
					set.Invoke(null, new[] { obj, Convert(a.Value, set.GetParameters()[1].ParameterType, element) });
				}
				else if (type.GetEvent(name[0]) is EventInfo e)
					e.AddEventHandler(obj, Delegate.CreateDelegate(e.EventHandlerType, page, page.GetType().GetMethod(a.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)));
				else
				{
					var p = Property(type, name[0]);
					p.SetValue(obj, Convert(a.Value, p.PropertyType, element));
				}
			}
			foreach (var child in element.Elements())
			{
				// A property element (Grid.RowDefinitions) holds the property's values; other children go to the content property.
				string[] name = child.Name.LocalName.Split('.');
				if (name.Length == 2)
					foreach (var item in child.Elements())
						Add(obj, Property(type, name[1]), item, page);
				else
					Add(obj, Property(type, type.GetCustomAttribute<ContentPropertyAttribute>().Name), child, page);
			}
			return obj;
		}

		// Sets the property to the new object, or adds the object to the collection the property holds.
		static void Add(object obj, PropertyInfo property, XElement element, BindableObject page)
		{
			var value = Build(element, Activator.CreateInstance(FindType(element.Name.LocalName)), page);
			if (property.PropertyType.IsInstanceOfType(value))
				property.SetValue(obj, value);
			else
				((IList)property.GetValue(obj)).Add(value);
		}

		static Type FindType(string name) => typeof(View).Assembly.GetType("Xamarin.Forms." + name, true);

		// First match, as a property hidden with "new" (Grid.Children) is found twice.
		static PropertyInfo Property(Type type, string name) => type.GetProperties().First(p => p.Name == name);

		// "{prefix:Name argument}" gives the markup extension's value; otherwise a string, bool, int or enum,
		// a named static value (Color, LayoutOptions), or numbers for a constructor (Thickness "10,50", GridLength "80").
		static object Convert(string value, Type type, XElement scope)
		{
			if (value.StartsWith("{"))
			{
				string[] parts = value.Trim('{', '}').Split(new[] { ' ' }, 2), name = parts[0].Split(':');
				string[] clr = scope.GetNamespaceOfPrefix(name[0]).NamespaceName.Split(';');
				var extension = Assembly.Load(clr[1].Substring("assembly=".Length))
					.GetType(clr[0].Substring("clr-namespace:".Length) + "." + name[1] + "Extension", true);
				var markup = (IMarkupExtension)Activator.CreateInstance(extension);
				Property(extension, extension.GetCustomAttribute<ContentPropertyAttribute>().Name).SetValue(markup, parts[1]);
				return markup.ProvideValue(null);
			}
			if (type == typeof(string))
				return value;
			if (type.IsEnum)
				return Enum.Parse(type, value);
			if (type.IsPrimitive)
				return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			var named = type.GetField(value, BindingFlags.Public | BindingFlags.Static);
			if (named != null)
				return named.GetValue(null);
			return Activator.CreateInstance(type, value.Split(',').Select(v => (object)double.Parse(v, CultureInfo.InvariantCulture)).ToArray());
		}
	}
}
