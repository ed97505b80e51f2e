/*
 * Reads the embedded Mumbai.xml resource and keeps the Date and Weekday of each Row whose Vishesha
 * begins with the words "Sankashta Chaturthi". It lists those rows under a blue header, each with
 * a box image. The first tap on a row's image splits that row's date text into shared static
 * fields of variable_class and calls the platform reminder service. A second tap only resets the
 * image. calculate_month relies on arr having been filled by that tap handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xamarin.Forms;
using System.Xml.Linq;
using System.Xml;
using System.Reflection;


namespace SampleApp
{
    public class Sankashti : ContentPage
    {

		
		public static int count=0;
		private Tips tipdata1;
		/// <summary>
		/// Because this is static, the last computed month is shared by every instance.
		/// calculate_month leaves it unchanged when no case matches.
		/// </summary>
		public static int month_val;

		/// <summary>
		/// The tap handler fills this with the space-separated parts of a row's date text, and
		/// calculate_month reads element 1.
		/// </summary>
		private string[] arr;
		private string pradoshdate;
       
        public Sankashti()
        {
			// This local hides the static field. It indexes tipdata1.sankashti, which grows by one
			// for each Row, so it always points at the value just added.
			int count = 0;

			
			var g = new Grid
			{
				RowSpacing = 5,
				Padding = 5,
				RowDefinitions =
				{
					new RowDefinition{ Height = new GridLength(50, GridUnitType.Absolute)}
				},

				ColumnDefinitions =
				{
					new ColumnDefinition {Width = new GridLength(variable_class.firstside_width + 60, GridUnitType.Absolute)}
				}
			};

			g.BackgroundColor = Color.FromHex ("0864b3");
			var title_lbl = new Label {WidthRequest = variable_class.width, HeightRequest= variable_class.firstside_width-110, Font = Font.SystemFontOfSize (25), TextColor= Color.White,Text = "Sankashti" };

			g.Children.Add (title_lbl, 0, 0);

			BackgroundImage = "newbg.png";




			// The name must be the default namespace plus the file name. Otherwise
			// GetManifestResourceStream returns null and XmlReader.Create throws.
			Assembly assembly = typeof(ParsingClass).GetTypeInfo().Assembly; 
			using Stream stream = assembly.GetManifestResourceStream("SampleApp.Mumbai.xml");
			using XmlReader xr=XmlReader.Create (stream);

			xr.MoveToContent();
			tipdata1 = new Tips ();


			while (xr.Read ()) {
				// This is a while rather than an if because ReadFrom consumes the element and
				// leaves the reader on the following node. That way adjacent PanchangFirstPage
				// siblings are handled without the outer Read skipping one.
				while ( xr.NodeType == XmlNodeType.Element && xr.Name == "PanchangFirstPage" ) {

					XElement xe = XNode.ReadFrom (xr) as XElement;
					String str = xe.ToString ();
					XDocument xa = XDocument.Parse (str);


					// Descendants walks every nested level, so Row elements are found at any
					// depth.
					IEnumerable<XElement> elements = xa.Descendants ();

					foreach (XElement element in elements) {

						if (element.Name.LocalName.ToString() == "Row"){
							// Every Row's Vishesha is stored, not only the matching ones, which
							// keeps count aligned with the list index.
							tipdata1.sankashti.Add(element.Attribute("Vishesha").Value.ToString());
							String vishesha = tipdata1.sankashti [count];
							String[] words=vishesha.Split (' ');

							// Only the first two words are compared: "Sankashta Chaturthi ..."
							// matches, while a value with a different leading word does not.
							if(words[0]=="Sankashta" && words[1]=="Chaturthi"){
								tipdata1.datalist.Add(element.Attribute("Date").Value.ToString());
								tipdata1.weekday.Add(element.Attribute("Weekday").Value.ToString());

							}

							count++;

						}

					}
				}

			}
			// datalist and weekday are always appended together, so index i pairs each date with
			// its own weekday.
			var list = new List<Person>();
			for (int i = 0; i < tipdata1.datalist.Count; i++) {


				var temp = new Person { txt = tipdata1.datalist[i], weekd= tipdata1.weekday[i] };
				list.Add (temp);
			}




			var listView = new ListView
			{
				ItemsSource = list,



				ItemTemplate = new DataTemplate(() =>
					{
						// flag is captured separately for each created cell, so the checked state
						// belongs to the cell rather than to the Person item.
						bool flag = false;
						Image imgbox = new Image { Source = ImageSource.FromFile("box.png"),  WidthRequest= 30, HeightRequest =30};

						var blogLabel = new Label { };

						Label blogDetail = new Label { WidthRequest = variable_class.firstside_width-40, Text = "Sankashta Chaturthi", Font = Font.BoldSystemFontOfSize(15), TextColor= Color.White};

						blogLabel.LineBreakMode = LineBreakMode.TailTruncation;
						blogLabel.Font = Font.BoldSystemFontOfSize(15);
						blogLabel.TextColor = Color.White;
						blogLabel.WidthRequest = variable_class.firstside_width - 40;
						blogLabel.SetBinding(Label.TextProperty, "txt");


						Label blogDetail2 = new Label { Font = Font.BoldSystemFontOfSize(15), TextColor= Color.White, WidthRequest = variable_class.firstside_width-40};
						blogDetail2.SetBinding(Label.TextProperty, "weekd");



						var tapgesRec = new TapGestureRecognizer();
						tapgesRec.Tapped += (s, e) => {
							if (!flag) {
								flag = true;

								imgbox.Source =  ImageSource.FromFile("tick.png");

								// The text must be day, three-letter month and year separated by
								// single spaces: arr[0] and arr[2] go through int.Parse, and
								// arr[1] goes to calculate_month.
								pradoshdate = blogLabel.Text;
								arr = pradoshdate.Split(' ');

								variable_class.day_v= int.Parse(arr[0]);
								variable_class.year_v = int.Parse(arr[2]);
								// Must come after the Split, because calculate_month reads arr.
								// All three fields and message are set before Remind is called.
								variable_class.month_v = calculate_month ();

								variable_class.message = "Sankashta Chaturthi";
								DependencyService.Get<IReminderService>().Remind();
							}
							else
							{
								// Unchecking only restores the box image; nothing undoes the
								// earlier Remind call.
								if (flag) {
									imgbox.Source =  ImageSource.FromFile("box.png");

									flag = false;
								}
							}
						};

						imgbox.GestureRecognizers.Add(tapgesRec);


						var viewcell = new ViewCell();
						viewcell.View = new StackLayout
						{
							Orientation = StackOrientation.Horizontal,
							Children = {  blogLabel, blogDetail2, blogDetail, imgbox},
							Padding = new Thickness(0,5)
						};
						return viewcell;
					}
				)
			};


			// Build the page.
			this.Content = new StackLayout
			{
				Padding = new Thickness(10,0,10,0),
				Children = 
				{
					g,
					listView
				}
			};
		}

		/// <summary>
		/// Maps arr[1] to a month from 1 to 12; for example, "Mar" gives 3. An unmatched value
		/// returns the previous month_val, or 0 if nothing has matched yet.
		/// </summary>
		public int calculate_month(){
			switch (arr[1]) {
			case "Jan":		month_val = 1;
				break;
			case "Feb":		month_val = 2;
				break;
			case "Mar":		month_val = 3;
				break;
			case "Apr":		month_val = 4;
				break;
			case "May":		month_val = 5;
				break;
			case "Jun":		month_val = 6;
				break;
			case "Jul":		month_val = 7;
				break;
			case "Aug":		month_val = 8;
				break;
			case "Sep":		month_val = 9;
				break;
			case "Oct":		month_val = 10;
				break;
			case "Nov":		month_val = 11;
				break;
			case "Dec":		month_val = 12;
				break;

			}
			return month_val;
		}


		/// <summary>
		/// Binding source for each cell: txt feeds the date label and weekd the weekday label,
		/// matched by property name.
		/// </summary>
		private class Person {
			public string txt { get; set; }
			public string weekd { get; set; }
		}

    }
}
