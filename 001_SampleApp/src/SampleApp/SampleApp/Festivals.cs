/*
 * Shows the festivals of the month held in variable_class.festival_month, read from the embedded
 * Mumbai XML resource. The month number string "1"–"12" is turned into a three-letter
 * abbreviation, which is then compared with the second word of each Row's Date. Rows with a
 * non-empty Vishesha are kept, and the ListView shows their date above the festival name. If
 * festival_month matches none of the cases, it is compared with the dates as given.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.Xml.Linq;



namespace SampleApp
{
	/// <summary>
	/// Namespace-level item type; Ekadashi and ListPage each declare their own nested Person, which
	/// shadows this one inside those classes.
	/// </summary>
	class Person
	{
		public string txt{ get; set; }
		public string weekd{ get; set; }
	}

	public class Festivals : ContentPage
	{
		Tips tipdata ;
		int ctr ;
		int count ;

		public Festivals()
		{
			this.BackgroundImage = "newbg.png";
			string month1 = variable_class.festival_month;
			string date;
			// For example, "3" becomes "Mar" so that it can match the month word in a date such as
			// "5 Mar 2015".
			switch( month1)
			{
			case "1": month1 = "Jan";
				break;
			case "2": month1 = "Feb";
				break;
			case "3": month1 = "Mar";
				break;
			case "4": month1 = "Apr";
				break;
			case "5": month1 = "May";
				break;
			case "6": month1 = "Jun";
				break;
			case "7": month1 = "Jul";
				break;
			case "8": month1 = "Aug";
				break;
			case "9": month1 = "Sep";
				break;
			case "10": month1 = "Oct";
				break;
			case "11": month1 = "Nov";
				break;
			case "12": month1 = "Dec";
				break;
			}

			var assembly = typeof(ParsingClass).GetTypeInfo().Assembly;
			using var stream = assembly.GetManifestResourceStream("SampleApp.Mumbai.xml");

			using XmlReader reader = XmlReader.Create (stream);
			reader.MoveToContent();
			tipdata = new Tips() ;
			while (reader.Read())
			{
				// ReadFrom moves the reader past the element, so this loop handles a
				// PanchangFirstPage that follows directly without an extra Read.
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
						if (items.Name.LocalName.ToString () == "Row"){
							date = items.Attribute("Date").Value.ToString();

							// Dates are split on spaces, and arr[1] is the month word compared
							// with month1.
							string[] arr = date.Split(' ');
							if(arr[1] == month1) {
								// An empty Vishesha means the day has no festival, so only rows
								// that name one are listed.
								if(items.Attribute ("Vishesha").Value != "")  {
									ctr = count ;
									tipdata.festival.Add (items.Attribute ("Vishesha").Value.ToString());
									tipdata.festival_date.Add(items.Attribute ("Date").Value.ToString());
								}
								// count grows for every row in the selected month, whether or not
								// that row has a festival.
								count = count + 1 ;
							}

						}}
				}

			}


			List<Person> Persons = new List<Person> ();
			// festival and festival_date are appended in the same branch, so index i pairs a name
			// with its date.
			for (var i = 0; i < tipdata.festival.Count; i++) {
				Persons.Add (new Person { txt = tipdata.festival [i], weekd = tipdata.festival_date [i] });
			}

			var mylist = new ListView {
				ItemsSource = Persons,
				ItemTemplate = new DataTemplate (() => {
					Label blogLabel = new Label
					{
						LineBreakMode = LineBreakMode.WordWrap,
						Font = Font.BoldSystemFontOfSize (15),
						TextColor = Color.White,
					};
					Label blogLabel1 = new Label
					{
						LineBreakMode = LineBreakMode.WordWrap,
						Font = Font.BoldSystemFontOfSize (15),
						TextColor = Color.White,
					};

					blogLabel.SetBinding (Label.TextProperty, "txt");
					blogLabel1.SetBinding (Label.TextProperty, "weekd");

					return new ViewCell
					{
						View = new StackLayout
						{
							Children = {
								blogLabel1,blogLabel
							},
							Orientation = StackOrientation.Vertical,
							Padding = new Thickness(0, 5)

						}};
				}) };
			// Needed so that the word-wrapped festival names can make their row taller than the
			// default height.
			mylist.HasUnevenRows = true ;

			Grid mygrid = new Grid {
				RowSpacing = 5.0,
				Padding = 5.0,
			};

			mygrid.RowDefinitions.Add (new RowDefinition {
				Height = new GridLength (50)
			});

			mygrid.ColumnDefinitions.Add (new ColumnDefinition {
				Width = new GridLength (variable_class.firstside_width+60)
			});

			mygrid.BackgroundColor = Color.FromHex ("0864b3");
			mygrid.Children.Add (new Label { 
				WidthRequest = variable_class.width, 
				HeightRequest = (variable_class.firstside_width -110) ,
				Font = Font.SystemFontOfSize (25),
				TextColor = Color.White, 
				Text = "Festivals"
			}, 0, 0);


			StackLayout st1 = new StackLayout ();
			st1.Padding = new Thickness (10, 0, 10, 0);
			st1.Children.Add (mygrid);
			st1.Children.Add (mylist);
			Content = st1;
		}
	}
}
