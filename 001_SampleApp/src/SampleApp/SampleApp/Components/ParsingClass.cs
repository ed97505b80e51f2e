/*
 * Builds the home page. The constructor reads the embedded Mumbai.xml resource once: Rows inside
 * PanchangSecondPage elements fill parallel lists, and Rows inside PanchangFirstPage elements fill
 * a separate list. In both lists it notes the position of the Row whose Date equals today's
 * formatted date. The labels and moon image show that position, and the arrow taps call back_data
 * and next_data to move ctr and crt_moon together through the already parsed lists. display_moon
 * turns the current crt_moon entry into an image file name in moonsrc, which callers copy into the
 * Image and into variable_class. Other image taps open Info_Page, SubMenu_Page or CalendarClass
 * modally.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;
using System.IO;
using Xamarin.Forms;

namespace SampleApp
{
    public class ParsingClass : ContentPage
    {
        List<string> lst = new List<string>();
        /// <summary>
        /// tipdata holds five lists filled from the same Rows in step, so one index ctr reads a
        /// matching month, tithi, paksha, date and weekday; tipmoon holds only the AmaantTithi
        /// strings, indexed by crt_moon.
        /// </summary>
        Tips tipmoon, tipdata;
        /// <summary>
        /// Words of the current AmaantTithi string, split on spaces by display_moon.
        /// </summary>
        string[] arr = null;
        Image moonimage, back, next;
        /// <summary>
        /// File name chosen by display_moon; it keeps its last value when the words match no case.
        /// </summary>
        string moonsrc;
        /// <summary>
        /// Today's date as "dd Mon yyyy", built in the constructor and compared with each Row's
        /// first attribute; being static, it is shared by every instance.
        /// </summary>
        public static string date_val;
        string day_val;
        /// <summary>
        /// count and count_moon number the Rows as they are read, so they equal list positions; ctr
        /// and crt_moon are the positions on screen, and each stays at its default 0 when no Row
        /// matches today's date.
        /// </summary>
        int count = 0, ctr, count_moon = 0, crt_moon;
        Label lbl_month_val, lbl_tithi_val, lbl_paksha_val, lbl_moon_zodiac_val, lbl_sun_zodiac_val,todays_date,lbl_weekday;
        public ParsingClass()
        {
            this.BackgroundImage = "newbg.png";
            int day = DateTime.Now.Day;
            day_val = day.ToString();
            // The left arrow calls back_data on tap and the right arrow below calls next_data;
            // neither rereads the XML.
            back = new Image()
            {
                Source = ImageSource.FromFile("arrowleft.png")
            };
            var TapmoonLeftImg = new TapGestureRecognizer();
            TapmoonLeftImg.TappedCallback += (s, e) =>
            {
                back_data();
            };
            back.GestureRecognizers.Add(TapmoonLeftImg);

            next = new Image()
            {
                Source = ImageSource.FromFile("arrowright.png")
            };
            var TapmoonRightImg = new TapGestureRecognizer();
            TapmoonRightImg.TappedCallback += (s, e) =>
            {
                next_data();
            };
            next.GestureRecognizers.Add(TapmoonRightImg);
            string date = day_val.ToString();
            // Pads the day to two digits so it matches the Date attribute text, e.g. day 7 gives
            // "07" while day 12 stays "12".
            if (date.Length == 2)
            {
                day_val = day_val;
            }
            else {
                day_val = "0" + day_val;
            }
            var month = DateTime.Now.Date.Month.ToString();
            // Maps the month number to the three-letter English abbreviation used in the Date
            // values; DateTime.Month is always 1 to 12, so the default case is never taken.
            switch (month)
            {
                case "1":
                    month = "Jan";
                    break;
                case "2":
                    month = "Feb";
                    break;
                case "3":
                    month = "Mar";
                    break;
                case "4":
                    month = "Apr";
                    break;
                case "5":
                    month = "May";
                    break;
                case "6":
                    month = "Jun";
                    break;
                case "7":
                    month = "Jul";
                    break;
                case "8":
                    month = "Aug";
                    break;
                case "9":
                    month = "Sep";
                    break;
                case "10":
                    month = "Oct";
                    break;
                case "11":
                    month = "Nov";
                    break;
                case "12":
                    month = "Dec";
                    break;
                default:
                    break;
            }
            int year = DateTime.Now.Year;
            // For day 7 of month 3 this gives "07 Mar " followed by the four-digit year.
            date_val = day_val + " " + month + " " + year;
            DayOfWeek weekd = DateTime.Now.DayOfWeek;
            // The XML is read from a resource compiled into this assembly; if the name does not
            // match, GetManifestResourceStream returns null and XmlReader.Create throws.
            var assembly = typeof(ParsingClass).GetTypeInfo().Assembly;
            using Stream stream = assembly.GetManifestResourceStream("SampleApp.Mumbai.xml");
            using var reader = XmlReader.Create(stream);
            reader.MoveToContent();
            tipdata = new Tips();
            tipmoon = new Tips();
            while (reader.Read())
            {
                // A while rather than an if: XNode.ReadFrom consumes the whole element and leaves
                // the reader on the following node, so a matching element directly after it must
                // be handled here, because the outer Read would step past it.
                while (reader.NodeType == XmlNodeType.Element && (reader.Name == "PanchangSecondPage" || reader.Name == "PanchangFirstPage"))
                {
                    if (reader.Name == "PanchangSecondPage")
                    {
                        // ReadFrom copies the element out of the stream; it is parsed again as its
                        // own document so Descendants can reach every nested Row.
                        XElement el = XNode.ReadFrom(reader) as XElement;
                        String s = el.ToString();
                        XDocument doc = XDocument.Parse(s);
                        IEnumerable<XElement> elements = doc.Descendants();
                        foreach (XElement element in elements)
                        {

                            if (element.Name.LocalName.ToString() == "Row")
                            {
                                // XAttribute.ToString gives name="value", so the whole first
                                // attribute is compared with Date="..." built from date_val; a Row
                                // matches only when Date is its first attribute and its text
                                // equals today's string exactly.
                                var first = element.FirstAttribute.ToString();
                                var sec = "Date=\"" + date_val.ToString() + "\"";
                                // Attribute(...).Value throws if a Row lacks any of these five
                                // attributes; all five lists grow together, which keeps index ctr
                                // aligned across them.
                                tipdata.maasa_data.Add(element.Attribute("AmaantMaasa").Value.ToString());
                                tipdata.tithi_data.Add(element.Attribute("Tithi").Value.ToString());
                                tipdata.paksha_data.Add(element.Attribute("Paksha").Value.ToString());
                                tipdata.date_data.Add(element.Attribute("Date").Value.ToString());
                                tipdata.week_data.Add(element.Attribute("Weekday").Value.ToString());
                                if (first == sec)
                                {
                                    // If several Rows carry today's date, later matches overwrite
                                    // ctr, so the last one is shown.
                                    ctr = count;

                                }
                                count++;

                            }
                        }
                    }
                    if (reader.Name == "PanchangFirstPage")
                    {
                        // Same extraction as the second page, but with its own counter, so
                        // crt_moon is a position in tipmoon.amantithi and not in tipdata.
                        XElement el = XNode.ReadFrom(reader) as XElement;
                        String s = el.ToString();
                        XDocument doc = XDocument.Parse(s);
                        IEnumerable<XElement> elements = doc.Descendants();
                        foreach (XElement element in elements)
                        {

                            if (element.Name.LocalName.ToString() == "Row")
                            {
                                var first = element.FirstAttribute.ToString();
                                var sec = "Date=\"" + date_val.ToString() + "\"";
                                // Only AmaantTithi is kept from these Rows; crt_moon moves
                                // independently of ctr, so the two pages must list the same dates
                                // in the same order for the labels and moon image to describe the
                                // same day.
                                tipmoon.amantithi.Add(element.Attribute("AmaantTithi").Value.ToString());
                                if (first == sec)
                                {
                                    crt_moon = count_moon;

                                }
                                count_moon++;
                            }
                        }
                    }
                }
            }
            // Must run after parsing because it reads tipmoon.amantithi[crt_moon]; it sets moonsrc
            // before the moon Image is created from it below.
            display_moon();
            // Indexing with ctr throws if no PanchangSecondPage Row was read, since the lists are
            // then empty.
            todays_date = new Label()
            {
                Text = tipdata.date_data[ctr] + "\n" + tipdata.week_data[ctr],
                TextColor = Color.White,
                Font = Font.BoldSystemFontOfSize(17),
            };
            lbl_weekday = new Label()
            {
                Text = weekd.ToString(),
                TextColor = Color.White,
            };
            lbl_month_val = new Label()
            {
                Text = "Month:" + tipdata.maasa_data[ctr],
                TextColor = Color.White,
                Font = Font.SystemFontOfSize(20),
                LineBreakMode = LineBreakMode.WordWrap
            };
            variable_class.tithi = tipdata.maasa_data[ctr];
            lbl_tithi_val = new Label()
            {
                Text = "Tithi:" + tipdata.tithi_data[ctr],
                TextColor = Color.White,
                Font = Font.SystemFontOfSize(20),
                LineBreakMode = LineBreakMode.WordWrap
            };
            lbl_paksha_val = new Label()
            {
                Text = "Paksha:" + tipdata.paksha_data[ctr],
                TextColor = Color.White,
                Font = Font.SystemFontOfSize(20),
                LineBreakMode = LineBreakMode.WordWrap
            };
            Image info = new Image()
            {
                Source = ImageSource.FromFile("info.png"),
                WidthRequest = 30,
                HeightRequest = 30,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            var InfoTapImg = new TapGestureRecognizer();
            InfoTapImg.TappedCallback += async (s, e) =>
            {
                await Navigation.PushModalAsync(new Info_Page());
            };

            info.GestureRecognizers.Add(InfoTapImg);
            var stack2 = new StackLayout();
            // Publishes the current moon image and date text through static fields of
            // variable_class; back_data and next_data rewrite both after every step, so they
            // follow the row on screen.
            variable_class.moon_ssrc_val = moonsrc;
            moonimage = new Image()
            {
                Source = ImageSource.FromFile(moonsrc)
            };
            variable_class.date_new_val = tipdata.date_data[ctr] + "\n" + tipdata.week_data[ctr];
            var head = new Grid()
            {

                RowSpacing = 5
            };
            head.Padding = new Thickness(5, 0, 5, 0);
            // One 50-unit row of five columns: fixed widths for the arrows, moon and info icon,
            // and a star column that gives the date label all remaining width.
            head.RowDefinitions.Add(new RowDefinition { Height = 50 }); //Row 1
            head.ColumnDefinitions.Add(new ColumnDefinition { Width = 40 });//Column 1
            head.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });//Column 2
            head.ColumnDefinitions.Add(new ColumnDefinition { Width = 50 });
            head.ColumnDefinitions.Add(new ColumnDefinition { Width = 40 });
            head.ColumnDefinitions.Add(new ColumnDefinition { Width = 30 });
            head.BackgroundColor = Color.FromHex("0864b3");
            // Grid.Children.Add takes column first, then row: back sits in column 0, the date in
            // 1, the moon in 2, next in 3 and info in 4.
            head.Children.Add(back, 0, 0);//Left
            head.Children.Add(todays_date, 1, 0);//Center
            head.Children.Add(moonimage, 2, 0);
            head.Children.Add(next, 3, 0);
            head.Children.Add(info, 4, 0);
            stack2.Children.Add(head);
            stack2.Padding = new Thickness(10, 0, 10, 0);
            StackLayout stack = new StackLayout();
            var details = new Grid()
            {
                RowSpacing = 5
            };
            details.Padding = new Thickness(5, 0, 5, 0);
            details.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            details.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            details.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            details.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            details.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            details.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            // Month, tithi and paksha labels fill rows 0 to 2 of a single auto-width column; the
            // fixed HeightRequest of 130 bounds the panel.
            details.Children.Add(lbl_month_val, 0, 0);
            details.Children.Add(lbl_tithi_val, 0, 1);
            details.Children.Add(lbl_paksha_val, 0, 2);
            details.WidthRequest = variable_class.width;
            details.BackgroundColor = new Color(6, 15, 168, 0.1);
            details.HeightRequest = 130;
            stack.Padding = new Thickness(10, 0, 10, 10);
            stack.Children.Add(details);


            // stt stacks the header, the detail panel and the icon grid vertically and becomes the
            // page content at the end of the constructor.
            var stt = new StackLayout();
            stt.Children.Add(stack2);
            stt.Children.Add(stack);

            // Three equal star columns; images and captions alternate by row, with Shiva and
            // Ganesha in column 0, Vishnu and Devi in column 2, and the calendar in the middle
            // column one row lower.
            Grid grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
        {
            new RowDefinition { Height = GridLength.Auto },
            new RowDefinition { Height = GridLength.Auto },
            new RowDefinition { Height = GridLength.Auto },
            new RowDefinition { Height = GridLength.Auto },
            new RowDefinition { Height = GridLength.Auto },
            new RowDefinition { Height = GridLength.Auto },
            new RowDefinition { Height = GridLength.Auto },
            new RowDefinition { Height = GridLength.Auto },
        },

                ColumnDefinitions =
        {
            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
        }
            };
            Image shiva = new Image()
            {
                Source = ImageSource.FromFile("shiva.png"),
                WidthRequest = 85
            };
            var shiva_tap = new TapGestureRecognizer();
            shiva_tap.TappedCallback += async (s, e) =>
            {

                // All four deity images push the same SubMenu_Page; only the value written to
                // variable_class.index before the push differs: 1 for Shiva, 2 for Vishnu, 3 for
                // Ganesha and 4 for Devi.
                variable_class.index = 1;
                await Navigation.PushModalAsync(new SubMenu_Page());
            };
            shiva.GestureRecognizers.Add(shiva_tap);
            grid.Children.Add(shiva, 0, 0);
            Label word = new Label()
            {
                Text = "Shiva",
                TextColor = Color.White,
                Font = Font.BoldSystemFontOfSize(18),
                HorizontalOptions = LayoutOptions.Center
            };
            grid.Children.Add(word, 0, 1);
            Image ganesha = new Image()
            {
                Source = ImageSource.FromFile("ganesha.png"),
                WidthRequest = 85
            };
            var gan_tap = new TapGestureRecognizer();
            gan_tap.TappedCallback += async (s, e) =>
            {
                variable_class.index = 3;
                await Navigation.PushModalAsync(new SubMenu_Page());
            };
            ganesha.GestureRecognizers.Add(gan_tap);
            grid.Children.Add(ganesha, 0, 2);
            Label ganword = new Label()
            {
                Text = "Ganesha",
                TextColor = Color.White,
                Font = Font.BoldSystemFontOfSize(18),
                HorizontalOptions = LayoutOptions.Center
            };
            grid.Children.Add(ganword, 0, 3);
            Image vishanu = new Image()
            {
                Source = ImageSource.FromFile("vishnu.png"),
                WidthRequest = 85
            };
            var vis_tap = new TapGestureRecognizer();
            vis_tap.TappedCallback += async (s, e) =>
            {
                variable_class.index = 2;
                await Navigation.PushModalAsync(new SubMenu_Page());
            };
            vishanu.GestureRecognizers.Add(vis_tap);
            grid.Children.Add(vishanu, 2, 0);
            Label visword = new Label()
            {
                Text = "Vishnu",
                TextColor = Color.White,
                Font = Font.BoldSystemFontOfSize(18),
                HorizontalOptions = LayoutOptions.Center
            };
            grid.Children.Add(visword, 2, 1);
            Image devi = new Image()
            {
                Source = ImageSource.FromFile("devi.png"),
                WidthRequest = 85
            };
            var devi_tap = new TapGestureRecognizer();
            devi_tap.TappedCallback += async (s, e) =>
            {
                variable_class.index = 4;
                await Navigation.PushModalAsync(new SubMenu_Page());
            };
            devi.GestureRecognizers.Add(devi_tap);
            grid.Children.Add(devi, 2, 2);
            Label deviword = new Label()
            {
                Text = "Devi",
                TextColor = Color.White,
                Font = Font.BoldSystemFontOfSize(18),
                HorizontalOptions = LayoutOptions.Center
            };
            grid.Children.Add(deviword, 2, 3);
            stt.Children.Add(grid);
            Image calendar = new Image()
            {
                Source = ImageSource.FromFile("calendar.png"),
                WidthRequest = 85
            };
            var calendar_tap = new TapGestureRecognizer();
            calendar_tap.TappedCallback += async (s, e) =>
            {

                // The calendar image opens CalendarClass modally and writes no shared value first.
                await Navigation.PushModalAsync(new CalendarClass());
            };
            calendar.GestureRecognizers.Add(calendar_tap);
            grid.Children.Add(calendar, 1, 1);
            Label calendarword = new Label()
            {
                Text = "Calendar",
                TextColor = Color.White,
                Font = Font.BoldSystemFontOfSize(18),
                HorizontalOptions = LayoutOptions.Center
            };
            grid.Children.Add(calendarword, 1, 2);
            Content = stt;
        }
        /// <summary>
        /// Moves to the previous row. Both indexes must be above 0 so neither list is read at -1.
        /// ctr is decremented before the labels are rewritten and crt_moon before display_moon,
        /// because each reads its list at the new position.
        /// </summary>
        public void back_data()
        {
            if (ctr <= 0 || crt_moon <= 0)
                return;
            ctr--;
            lbl_month_val.Text = "Month:" + tipdata.maasa_data[ctr];
            lbl_tithi_val.Text = "Tithi:" + tipdata.tithi_data[ctr];
            lbl_paksha_val.Text = "Paksha:" + tipdata.paksha_data[ctr];
            todays_date.Text = tipdata.date_data[ctr] + "\n" + tipdata.week_data[ctr];
            crt_moon--;
            display_moon();
            variable_class.moon_ssrc_val = moonsrc;
            variable_class.date_new_val = tipdata.date_data[ctr] + "\n" + tipdata.week_data[ctr];
            // The Image keeps the source it was given, so changing moonsrc alone does not redraw
            // it; the source is rebuilt from the new file name.
            moonimage.Source = ImageSource.FromFile(moonsrc);
        }
        /// <summary>
        /// Forward counterpart of back_data. The guard stops at the last index of the shorter list;
        /// with 30 date rows and 30 tithi rows, ctr and crt_moon stop at 29 and further taps do
        /// nothing.
        /// </summary>
        public void next_data()
        {
            if (ctr >= tipdata.date_data.Count - 1 || crt_moon >= tipmoon.amantithi.Count - 1)
                return;
            ctr++;
            lbl_month_val.Text = "Month:" + tipdata.maasa_data[ctr];
            lbl_tithi_val.Text = "Tithi:" + tipdata.tithi_data[ctr];
            lbl_paksha_val.Text = "Paksha:" + tipdata.paksha_data[ctr];
            todays_date.Text = tipdata.date_data[ctr] + "\n" + tipdata.week_data[ctr];
            crt_moon++;
            display_moon();
            variable_class.moon_ssrc_val = moonsrc;
            variable_class.date_new_val = tipdata.date_data[ctr] + "\n" + tipdata.week_data[ctr];
            moonimage.Source = ImageSource.FromFile(moonsrc);
        }
        /// <summary>
        /// Picks moonsrc from the AmaantTithi string at crt_moon. The string is split on single
        /// spaces: the second word selects the table (Krishna file names end in "a", Shukla ones do
        /// not) and the third names the tithi. A string with fewer than three words throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void display_moon()
        {
            string moon = tipmoon.amantithi[crt_moon];
            arr = moon.Split(' ');
            // For a value whose words are X, Krishna, Ashtami, arr[1] is "Krishna" and arr[2] is
            // "Ashtami", which gives eighta.png.
            if (arr[1] == "Krishna")
            {
                var tithi = arr[2];

                switch (tithi)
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
                    // Amavaasyaa ends the Krishna table and Paurnimaa ends the Shukla one; each
                    // maps to that table's fifteen image.
                    case "Amavaasyaa":
                        moonsrc = "fifteena.png";
                        break;
                    // An unmatched name leaves moonsrc unchanged, so the previous image stays on
                    // screen; on the constructor's first call it stays null.
                    default:
                        break;
                }
            }
            // When the second word is neither Krishna nor Shukla, no switch runs and moonsrc keeps
            // its value.
            if (arr[1] == "Shukla")
            {
                var tithi = arr[2];
                switch (tithi)
                {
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
                    default:
                        break;
                }
            }
        }
    }
}
