/*
 * Shows a header with a date, tithi and moon-phase image taken from variable_class, a date picker,
 * and a button for the month's festivals. When the picker loses focus, the embedded Mumbai.xml
 * panchang is streamed again and each Row is compared with the picked date. The picked date is
 * rebuilt as text through cal_month and zero padding so it matches the Date attribute. Matching
 * PanchangSecondPage rows rewrite the header label with date, weekday and tithi; matching
 * PanchangFirstPage rows pass their AmaantTithi through display_moon, which sets moonsrc for the
 * header image. The button stores the picked month in variable_class.festival_month and opens
 * Festivals.
 */
using System;
using Xamarin.Forms;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Linq;

namespace SampleApp
{
	public class CalendarClass : ContentPage
	{
		Tips tipdata1;
		Tips tipmoon;
		Label todays_tithi;
		DatePicker datePicker;
		Image moonimage;
		/// <summary>
		/// Holds the month number text, then its abbreviation, while cal_month runs.
		/// </summary>
		string month_val;
		string dateval;
		/// <summary>
		/// Date attribute of the Row currently being compared.
		/// </summary>
		string dtval;
		string moonsrc;
		/// <summary>
		/// AmaantTithi of the matched row, read by display_moon.
		/// </summary>
		string amantithi_val;
		public CalendarClass ()
		{
			this.BackgroundImage = "newbg.png";
			Grid grid_tip = new Grid
			{
				RowSpacing = 5,
				Padding =  5,
				RowDefinitions = {
					new RowDefinition
					{ 
						Height = new GridLength(55, GridUnitType.Absolute) 
					}
				},
				ColumnDefinitions = {
					new ColumnDefinition
					{ 
						Width = new GridLength(1, GridUnitType.Star) 
					},
					new ColumnDefinition
					{ 
						Width = new GridLength(variable_class.firstside_width - 110, GridUnitType.Absolute) 
					}
				}
			};
			// Starts with values prepared in variable_class; replaced only when a picked date
			// matches a row.
			todays_tithi = new Label {
				Text =  variable_class.date_new_val + "\n" + variable_class.tithi,
				TextColor = Color.White,
				Font = Font.SystemFontOfSize(15),
				WidthRequest = variable_class.firstside_width,
				LineBreakMode = LineBreakMode.TailTruncation
			};
			moonimage = new Image {
				WidthRequest = 50,
				HeightRequest = 50, 
				Source = ImageSource.FromFile( variable_class.moon_ssrc_val ),
			};
			grid_tip.BackgroundColor = Color.FromHex ("0864b3");
			grid_tip.Children.Add (todays_tithi, 0, 0);
			grid_tip.Children.Add (moonimage, 1, 0);
			grid_tip.WidthRequest = variable_class.width;
			datePicker = new DatePicker
			{
				
				Format="D"
			};
			// The lookup runs on Unfocused, after the user leaves the picker, and reparses the
			// whole resource each time.
			datePicker.Unfocused+=(object sender, FocusEventArgs e) =>
			{
				Assembly assembly = typeof(ParsingClass).GetTypeInfo().Assembly;
				using Stream stream = assembly.GetManifestResourceStream("SampleApp.Mumbai.xml");
				using XmlReader reader = XmlReader.Create(stream);
				{
					reader.MoveToContent();
					while (reader.Read()) 
					{
						// After ReadFrom consumes a section, the reader sits on the next node, so
						// the second if below sees that node; one pass can handle a
						// PanchangSecondPage followed directly by a PanchangFirstPage, and the
						// loop continues while either name is current.
						while (reader.NodeType == XmlNodeType.Element && (reader.Name == "PanchangSecondPage" || reader.Name == "PanchangFirstPage"))
						{
							if (reader.Name == "PanchangSecondPage")
							{
								tipdata1 = new Tips ();
								XElement xmlce=XNode.ReadFrom(reader) as XElement;
								var xmlvalue=xmlce.ToString();
								XDocument xmlelement=XDocument.Parse(xmlvalue);
								var thedescendants = from x in xmlelement.Descendants() select x;
							
								foreach (var d in thedescendants)
								{
									if (d.Name.LocalName.ToString()=="Row") 
									{
										dtval=d.Attribute("Date").Value.ToString();
									
										// Recomputed for every Row; the day is zero padded to two
										// digits, e.g. 5 March 2015 gives "05 Mar 2015" and 12
										// March gives "12 Mar 2015", the form compared with the
										// Date attribute.
										string month=cal_month();
										string day_val=datePicker.Date.Day.ToString();
										if(day_val.Length==2)
										{
											dateval=datePicker.Date.Day+" "+month+" "+datePicker.Date.Year;
										}
										else
										{
											dateval="0"+datePicker.Date.Day+" "+month+" "+datePicker.Date.Year;
										}
										// A matching date replaces the label text; if no row
										// matches, the label keeps its previous text.
										if(dtval.Equals(dateval))
										{
											
											todays_tithi.Text=dateval.ToString()+"\n"+d.Attribute("Weekday").Value.ToString()+"\n"+d.Attribute("Tithi").Value.ToString();
										}
									}					
								}
							}
							if(reader.Name=="PanchangFirstPage")
							{
								tipmoon = new Tips ();
								XElement xmlce=XNode.ReadFrom(reader) as XElement;
								var xmlvalue=xmlce.ToString();
								XDocument xmlelement=XDocument.Parse(xmlvalue);
								var thedescendants = from x in xmlelement.Descendants() select x;
								foreach (var d in thedescendants)
								{
									if (d.Name.LocalName.ToString()=="Row") 
									{
										dtval=d.Attribute("Date").Value.ToString();
										string month=cal_month();
										string day_val=datePicker.Date.Day.ToString();
										
										if(day_val.Length==2)
										{
											dateval=datePicker.Date.Day+" "+month+" "+datePicker.Date.Year;
										}
										else
										{
											dateval="0"+datePicker.Date.Day+" "+month+" "+datePicker.Date.Year;
										}
										// On a match, the moon image is rebuilt from the moonsrc
										// that display_moon has just set.
										if(dateval==dtval)
										{
											
											amantithi_val=d.Attribute("AmaantTithi").Value.ToString();
											display_moon();
											moonimage.Source=ImageSource.FromFile(moonsrc);
										}
									}			
								}
							}

						}
						
					}
				}
			};
			Button festval_button = new Button 
			{ 
				Text = "Festivals of the month",
				TextColor = Color.White,
				Font = Font.SystemFontOfSize (15),
				WidthRequest = variable_class.firstside_width,

			};
			Label message = new Label{ 
					Text="Select date, to see festival of the month.",
					TextColor = Color.White,
					Font = Font.SystemFontOfSize (15),
				};
			festval_button.Clicked+= (object sender, EventArgs e) =>
			{
				// Festivals are offered for only one fixed year; any other year shows an alert
				// instead of navigating.
				if(datePicker.Date.Year==2015)
				{
					variable_class.festival_month=(datePicker.Date.Month).ToString();
					Navigation.PushModalAsync(new Festivals());
				}
				else
				{
					DisplayAlert("", "Please select current year to see festivals of month.","Ok","Cancel");
				}
			};
			StackLayout page = new StackLayout {
				Padding = new Thickness(10, 0, 10, 0),
			};
			StackLayout date_h = new StackLayout
			{
				Padding = new Thickness(0, 20,0, 0),
			};
			page.Children.Add (grid_tip);
			date_h.Children.Add (message);
			date_h.Children.Add (datePicker);
			date_h.Children.Add (festval_button);
			page.Children.Add (date_h);
			Content = page;
		}
		/// <summary>
		/// Splits the AmaantTithi on spaces, taking the second word as the paksha and the third as
		/// the tithi name; Krishna selects images with an "a" suffix and Shukla the plain ones, so
		/// a value whose second and third words are Shukla and Ashtami yields eight.png. If neither
		/// paksha or name matches, moonsrc keeps its earlier value.
		/// </summary>
		public void display_moon()
		{
			
			string datestr=amantithi_val;
			string[] words=datestr.Split(' ');
			if(words[1]=="Krishna")
			{
				switch(words[2])
				{
				case "Pratipada":
					moonsrc = "onea.png";
					break;
				case "Dwitiya":
					moonsrc = "twoa.png";
					break;
				case "Tritiya":
					moonsrc = "threea.png";
					break;
				case "Chaturthi":
					moonsrc = "foura.png";
					break;
				case "Panchami":
					moonsrc = "fivea.png";
					break;
				case "Shashthi":
					moonsrc = "sixa.png";
					break;
				case "Saptami":
					moonsrc = "sevena.png";
					break;
				case "Ashtami":
					moonsrc = "eighta.png";
					break;
				case "Navami":
					moonsrc = "ninea.png";
					break;
				case "Dashami":
					moonsrc = "tena.png";
					break;
				case "Ekaadashi":
					moonsrc = "elevana.png";
					break;
				case "Dwaadashi":
					moonsrc = "twelvea.png";
					break;
				case "Trayodashi":
					moonsrc = "thirteena.png";
					break;
				case "Chaturdashi":
					moonsrc = "fourteena.png";
					break;
				case "Amavaasyaa":
					moonsrc = "fifteena.png";
					break;
				}
			}
			
			if (words [1] == "Shukla")
			{
				switch (words [2]) {
				case "Pratipada":
					moonsrc = "one.png";
					break;
				case "Dwitiya":
					moonsrc = "two.png";
					break;
				case "Tritiya":
					moonsrc = "three.png";
					break;
				case "Chaturthi":
					moonsrc = "four.png";
					break;
				case "Panchami":
					moonsrc = "five.png";
					break;
				case "Shashthi":
					moonsrc = "six.png";
					break;
				case "Saptami":
					moonsrc = "seven.png";
					break;
				case "Ashtami":
					moonsrc = "eight.png";
					break;
				case "Navami":
					moonsrc = "nine.png";
					break;
				case "Dashami":
					moonsrc = "ten.png";
					break;
				case "Ekaadashi":
					moonsrc = "eleven.png";
					break;
				case "Dwaadashi":
					moonsrc = "twelve.png";
					break;
				case "Trayodashi":
					moonsrc = "thirteen.png";
					break;
				case "Chaturdashi":
					moonsrc = "fourteen.png";
					break;
				case "Paurnimaa":
					moonsrc = "fifteen.png";
					break;
				}
			}
			
		
		}
		/// <summary>
		/// Converts the picker's month number to the three-letter abbreviation used in the XML Date
		/// text, the reverse of Ashtami.calculate_month; e.g. month 3 becomes "Mar".
		/// </summary>
		private string cal_month()
		{
			month_val=datePicker.Date.Month.ToString();
			switch(month_val)
			{
			case "1":
				month_val="Jan";
				break;
			case "2":
				month_val="Feb";
				break;
			case "3":
				month_val="Mar";
				break;
			case "4":
				month_val="Apr";
				break;	
			case "5":
				month_val="May";
				break;	
			case "6":
				month_val="Jun";
				break;
			case "7":
				month_val="Jul";
				break;
			case "8":
				month_val="Aug";
				break;
			case "9":
				month_val="Sep";
				break;
			case "10":
				month_val="Oct";
				break;
			case "11":
				month_val="Nov";
				break;	
			case "12":
				month_val="Dec";
				break;
			}
			return month_val;
		}

	}
}
