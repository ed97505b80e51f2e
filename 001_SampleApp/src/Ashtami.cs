/*
 * Builds a page listing every Ashtami date from the embedded Mumbai.xml panchang resource, and
 * lets the user tick a date to schedule a reminder. The constructor streams the XML and collects
 * the Row data of each PanchangFirstPage element into a Tips instance. It then copies the matching
 * dates and weekdays into Person objects and binds them to a ListView. Tapping a row's box splits
 * the bound date text into the arr field and hands day, month and year to variable_class before
 * calling the platform IReminderService. calculate_month relies on arr having been filled by that
 * tap handler.
 */
using System;
using Xamarin.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Reflection;
using System.IO;
using System.Linq;
namespace SampleApp
{
	public class Ashtami : ContentPage
	{
		/// <summary>
		/// Row model for the list; the item template binds its labels to the paths "txt" and
		/// "weekd", so these property names must stay in step with those SetBinding calls.
		/// </summary>
		class Person
		{
			public string txt { get; set; }
			public string weekd { get; set; }
		}
		/// <summary>
		/// Filled by the constructor: ekadashi receives the PaurnimaantTithi of every Row, while
		/// datalist and weekday receive Date and Weekday only for Ashtami rows, added in pairs so
		/// their indexes line up.
		/// </summary>
		Tips tipdata1;
		public static int count=0;
		public static int month_val;
		/// <summary>
		/// Date text of the most recently ticked row split on spaces; calculate_month reads its
		/// second element.
		/// </summary>
		string[] arr;
		string pradoshdate;
		public Ashtami ()
		{
			// Local counter that shadows the static count; it equals the number of rows appended
			// to ekadashi so far, so ekadashi[count] is always the row just added.
			int count=0;
			Grid grid_tip = new Grid
			{
				RowSpacing = 5,
				Padding =  5,
				RowDefinitions = {
					new RowDefinition
					{ 
						Height = new GridLength(50, GridUnitType.Absolute) 
					}
				},
				ColumnDefinitions = {
					new ColumnDefinition
					{ 
						Width = new GridLength(variable_class.firstside_width + 60, GridUnitType.Absolute) 
					}
				}
			};
			grid_tip.BackgroundColor = Color.FromHex ("0864b3");
			Label tip_text = new Label 
			{ 
				WidthRequest = variable_class.width,
				HeightRequest = variable_class.firstside_width-110,
				Font = Font.SystemFontOfSize (25),
				TextColor = Color.White,
				Text = "Ashtami"
			};
			grid_tip.Children.Add (tip_text, 0, 0);	
			this.BackgroundImage = "newbg.png";
			Assembly assembly = typeof(ParsingClass).GetTypeInfo().Assembly;
			using Stream stream = assembly.GetManifestResourceStream("SampleApp.Mumbai.xml");
			using XmlReader reader = XmlReader.Create(stream);
			{
				reader.MoveToContent();
				tipdata1= new Tips ();
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						// XNode.ReadFrom consumes the whole element and leaves the reader on the
						// following node, so this inner loop keeps going while consecutive
						// PanchangFirstPage elements follow.
						while (reader.NodeType == XmlNodeType.Element && reader.Name == "PanchangFirstPage")
						{
							XElement xmlce=XNode.ReadFrom(reader) as XElement;
							var xmlvalue=xmlce.ToString();
							XDocument xmlelement=XDocument.Parse(xmlvalue);
							var thedescendants = from x in xmlelement.Descendants() select x;
							
							foreach (var d in thedescendants)
							{
								if (d.Name.LocalName.ToString()=="Row") 
								{ 
									tipdata1.ekadashi.Add(d.Attribute("PaurnimaantTithi").Value.ToString());
									string tithi=tipdata1.ekadashi[count];
									string[] words=tithi.Split(' ');
									
									// The tithi text is split on single spaces and only its third
									// word is compared; a value with fewer than three words would
									// throw an index exception here.
									if(words[2]=="Ashtami")
									{
										tipdata1.datalist.Add(d.Attribute("Date").Value.ToString());
										tipdata1.weekday.Add(d.Attribute("Weekday").Value.ToString());
									}
									count++;
								}					
							}
						}
						
					}
				}	
				List<Person> people = new List<Person> ();
				// Relies on datalist and weekday having equal lengths, which the paired Add calls
				// above keep.
				for (int i = 0; i < tipdata1.datalist.Count; i++)
				{

					Person person = new Person ();
					person.txt = tipdata1.datalist [i];
					person.weekd = tipdata1.weekday [i];
					people.Add(person);
				}
				ListView lstEvents = new ListView 
				{

					ItemsSource = people,
					ItemTemplate=new DataTemplate(() =>
						{
							// Captured separately by each cell the template creates, so every cell
							// tracks its own ticked state.
							bool tick_box=false;
							Image imgbox=new Image();
							imgbox.Source = ImageSource.FromFile("box.png");
							imgbox.WidthRequest=30;
							imgbox.HeightRequest=30;
							Label blogLabel = new Label ();
							Label blogLabel1=new Label();
							blogLabel1.WidthRequest=variable_class.firstside_width-40;
							blogLabel1.Text="Ashtami";					
							blogLabel1.Font=Font.BoldSystemFontOfSize(15);
							blogLabel1.TextColor = Color.White;
							
							blogLabel.LineBreakMode=LineBreakMode.TailTruncation;
							blogLabel.Font=Font.BoldSystemFontOfSize(15);
							blogLabel.TextColor = Color.White;
							blogLabel.WidthRequest=variable_class.firstside_width-40;
							blogLabel.SetBinding(Label.TextProperty, "txt");
							Label blogLabel2=new Label();
							blogLabel2.Font=Font.BoldSystemFontOfSize(15);
							blogLabel2.TextColor = Color.White;
							blogLabel2.WidthRequest=variable_class.firstside_width-40;
							blogLabel2.SetBinding(Label.TextProperty, "weekd");
							var tap = new TapGestureRecognizer();
							tap.Tapped += (s, e) =>
							{
								if(!tick_box)
								{
									tick_box=true;
									imgbox.Source = ImageSource.FromFile("tick.png");
									// blogLabel is bound to txt, so this is the row's Date text;
									// e.g. "05 Mar 2015" gives day 5, month 3 through
									// calculate_month, and year 2015.
									pradoshdate=blogLabel.Text;
									arr = pradoshdate.Split(' ');
									variable_class.day_v=int.Parse(arr[0]);
									variable_class.year_v=int.Parse(arr[2]);
									variable_class.month_v=calculate_month();
									variable_class.message = "Ashtami";
									DependencyService.Get<IReminderService>().Remind();
								}
								else
								{
									if(tick_box)
									{
										imgbox.Source = ImageSource.FromFile("box.png");
										tick_box = false;
									}
								}
								
								
							};
							imgbox.GestureRecognizers.Add(tap);
							return new ViewCell{
								View = new StackLayout {
									Orientation = StackOrientation.Horizontal,
									Children = {

										blogLabel,
										blogLabel2,
										blogLabel1,
										imgbox
									},
									Padding=new Thickness(0, 5),

								}
							};
							
							
						}),

					}; 
					var page = new StackLayout {
						Padding = new Thickness(10, 0, 10, 0),
					};

					page.Children.Add (grid_tip);
					page.Children.Add (lstEvents);
					
					Content = page;
			}
		}
		/// <summary>
		/// Maps the three-letter month in arr[1] to 1–12 and stores it in the static month_val; an
		/// unmatched abbreviation returns whatever month_val held before, 0 on first use.
		/// </summary>
		public int calculate_month()
		{
			switch(arr[1])
			{
			
			case "Jan":
				month_val=1;
				break;
			case "Feb":
				month_val=2;
				break;
			case "Mar":
				month_val=3;
				break;
			case "Apr":
				month_val=4;
				break;	
			case "May":
				month_val=5;
				break;	
			case "Jun":
				month_val=6;
				break;
			case "Jul":
				month_val=7;
				break;
			case "Aug":
				month_val=8;
				break;
			case "Sep":
				month_val=9;
				break;
			case "Oct":
				month_val=10;
				break;
			case "Nov":
				month_val=11;
				break;	
			case "Dec":
				month_val=12;
				break;
			}
			return month_val;
		}
	}
}
