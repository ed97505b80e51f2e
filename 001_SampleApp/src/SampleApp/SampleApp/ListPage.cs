/*
 * Builds the Pradosh page, listing every date from the embedded Mumbai XML resource whose Row has
 * a Vishesha of "Pradoshha", with its weekday, a caption and a checkbox image. The constructor
 * parses all PanchangFirstPage elements, collects dates and weekdays in parallel lists, and binds
 * them as Person items to a ListView. Tapping a box splits the row's "day month year" text into
 * the arr field, sets variable_class day, month, year and message, and calls
 * IReminderService.Remind. calculate_month depends on that split having happened first.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.Xml.Linq;

namespace SampleApp
{

	public class ListPage : ContentPage
	{
		/// <summary>
		/// Nested item type whose properties match the "txt" and "weekd" binding paths used by the
		/// cell template.
		/// </summary>
		class Person
		{
			public string txt{ get; set; }
			public string weekd{ get; set; }
		}

		Tips tipdata1 ;
		public static int count = 0 ;
		/// <summary>
		/// Static, shared by all ListPage instances; it keeps the last converted month.
		/// </summary>
		public static int month_val;
		string[] arr ;

		string pradoshdate ;
		public ListPage()
		{
			Grid mygrid = new Grid {
				RowSpacing = 5.0,
				Padding = 5.0,
			};

			mygrid.RowDefinitions.Add (new RowDefinition {
				Height = new GridLength (50)
			});

			mygrid.ColumnDefinitions.Add (new ColumnDefinition {
				Width = new GridLength (variable_class.firstside_width + 60)
			});

			mygrid.BackgroundColor = Color.FromHex ("0864b3");
			mygrid.Children.Add (new Label { 
				WidthRequest = variable_class.width, 
				HeightRequest = (variable_class.firstside_width - 110) ,

				Font = Font.SystemFontOfSize (25),
				TextColor = Color.White, 
				Text = "Pradosh"
			}, 0, 0);

			this.BackgroundImage = "newbg.png";
			var assembly = typeof(ParsingClass).GetTypeInfo().Assembly;
			using var stream = assembly.GetManifestResourceStream("SampleApp.Mumbai.xml");

			using XmlReader reader = XmlReader.Create (stream);
			reader.MoveToContent();
			tipdata1 = new Tips() ;
			while (reader.Read())
			{
				// Repeats while the node that ReadFrom left the reader on is another
				// PanchangFirstPage, so consecutive elements are not skipped.
				while (reader.NodeType == XmlNodeType.Element && reader.Name == "PanchangFirstPage")
				{
					XElement el = XNode.ReadFrom(reader) as XElement;
					var input = el.ToString();
					//create an xml document object and load the xml in that object
					XDocument doc = XDocument.Parse (input);

					//use the descendants method to load all of the top level nodes into a collection
					IEnumerable<XElement> rows = doc.Descendants();
					//loop through each node in the collection
					foreach (XElement items in rows){
						//check to ensure that the node is of the type <Row>
						if (items.Name.LocalName.ToString () == "Row" && items.Attribute ("Vishesha").Value == "Pradoshha"){
							tipdata1.datalist.Add(items.Attribute("Date").Value.ToString());
							tipdata1.weekday.Add(items.Attribute("Weekday").Value.ToString());
						}}
				}

			}


			List<Person> Persons = new List<Person>();

			// Builds one item per matched row, with datalist[i] as the shown date and weekday[i]
			// as its weekday.
			for (var i = 0; i < tipdata1.datalist.Count; i++)
				Persons.Add (new Person {txt = tipdata1.datalist[i], weekd = tipdata1.weekday[i] });


			var mylist = new ListView
			{
				ItemsSource = Persons,
				ItemTemplate = new DataTemplate(() =>
					{
						// Per-cell toggle state, captured by the tap handler; false means the box
						// is unticked.
						bool flag = false;

						Image imgbox = new Image();
						imgbox.Source = ImageSource.FromFile ("box.png");
						imgbox.WidthRequest = 30;
						imgbox.HeightRequest = 30;


						Label blogLabel = new Label();

						Label blogLabel1 = new Label();
						blogLabel1.WidthRequest =  variable_class.firstside_width - 40 ;
						blogLabel1.Text = "Pradosha";

						blogLabel1.Font = Font.BoldSystemFontOfSize (15);
						blogLabel1.TextColor = Color.White;

						blogLabel.LineBreakMode = LineBreakMode.WordWrap;
						blogLabel.Font = Font.BoldSystemFontOfSize (15);
						blogLabel.TextColor = Color.White;

						blogLabel.WidthRequest =  variable_class.firstside_width - 40 ;
						blogLabel.SetBinding(Label.TextProperty, "txt");

						Label blogLabel2 = new Label();

						blogLabel2.Font = Font.BoldSystemFontOfSize (15);
						blogLabel2.TextColor = Color.White;
						blogLabel2.WidthRequest =  variable_class.firstside_width - 40 ;
						blogLabel2.SetBinding(Label.TextProperty, "weekd");

						TapGestureRecognizer imagetapped = new TapGestureRecognizer();
						// The first tap parses the bound date, for example "3 Feb 2015" gives day
						// 3, month 2 and year 2015, and then requests a reminder. The next tap
						// only resets the image to box.png.
						imagetapped.Tapped += (s,e) => {
							if(!flag){
								flag = true ;
								imgbox.Source = ImageSource.FromFile ("tick.png");
								// The text comes from the "txt" binding, and it is stored in page
								// fields that every cell shares.
								pradoshdate = blogLabel.Text ;
								arr = pradoshdate.Split(' ');
								variable_class.day_v = int.Parse (arr [0]);
								variable_class.year_v = int.Parse (arr [2]);
								variable_class.month_v = calculate_month();
								variable_class.message = "Pradosha" ;

								// Called only after all four variable_class values are set, since
								// Remind receives no arguments.
								DependencyService.Get<IReminderService>().Remind ();
							}
							else if(flag){
								imgbox.Source  = ImageSource.FromFile ("box.png"); 
								flag = false ;
							}};
						imgbox.GestureRecognizers.Add(imagetapped);


						return new ViewCell
						{
							View = new StackLayout
							{
								Children = {

									blogLabel,blogLabel2,
									blogLabel1,
									imgbox
								},
								Orientation = StackOrientation.Horizontal,
								Padding = new Thickness(0, 5)

							}};
					})};

			StackLayout st1 = new StackLayout ();
			st1.Padding = new Thickness (10, 0, 10, 0);
			st1.Children.Add (mygrid);
			st1.Children.Add (mylist);
			Content = st1;
		}

		/// <summary>
		/// Converts arr[1] from "Jan"–"Dec" to 1–12 and returns the static month_val. An unknown
		/// word returns whatever value it last held, which is 0 before any match.
		/// </summary>
		public int calculate_month(){
			switch (arr [1 ]) {
			case "Jan":
				month_val = 1;
				break;
			case "Feb":
				month_val = 2;
				break;
			case "Mar":
				month_val = 3;
				break;
			case "Apr":
				month_val = 4;
				break;
			case "May":
				month_val = 5;
				break;
			case "Jun":
				month_val = 6;
				break;
			case "Jul":
				month_val = 7;
				break;
			case "Aug":
				month_val = 8;
				break;
			case "Sep":
				month_val = 9;
				break;
			case "Oct":
				month_val = 10;
				break;
			case "Nov":
				month_val = 11;
				break;
			case "Dec":
				month_val = 12;
				break;

			}
			return month_val ;
		}

	}
}
