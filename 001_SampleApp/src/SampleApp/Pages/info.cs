/*
 * Xamarin.Forms page whose Content is chosen once, in the constructor, from the static subindex.
 * For codes 11 to 45 the tens digit picks a group and the units digit the kind: 1 shows that
 * group's daily alerts, 2 borrows another page's content, and 3 to 5 each show one text. The texts
 * come from the embedded info.txt, which is loaded into variable_class's static fields when the
 * first page is built. Any other subindex leaves Content unset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xamarin.Forms;

namespace SampleApp
{
	// The page each SubMenu_Page tile opens, chosen by variable_class.subindex.
	public class info : ContentPage
	{
		public info ()
		{
			BackgroundImage = "newbg.png";
			// mantra_shiva doubles as the load marker: once info.txt has set it, later pages skip
			// reloading.
			if (variable_class.mantra_shiva == null)
				load_texts ();
			var alerts = new variable_class ();

			switch (variable_class.subindex) {
			case 11: Content = daily_alerts (alerts.daily_alert_shiva_title, alerts.daily_alert_shiva); break;
			// Only the Content of a freshly built page is used here; that page itself is never
			// shown.
			case 12: Content = new ListPage ().Content; break;
			case 13: Content = text (variable_class.mantra_shiva); break;
			case 14: Content = text (variable_class.monday_fast); break;
			case 15: Content = text (variable_class.jyotirling); break;
			case 21: Content = daily_alerts (alerts.daily_alert_vishnu_title, alerts.daily_alert_vishnu); break;
			case 22: Content = new Ekadashi ().Content; break;
			case 23: Content = text (variable_class.mantra_vishnu); break;
			case 24: Content = text (variable_class.thursday_fast); break;
			case 25: Content = text (variable_class.dasavtaar); break;
			case 31: Content = daily_alerts (alerts.daily_alert_ganesha_title, alerts.daily_alert_ganesha); break;
			case 32: Content = new Sankashti ().Content; break;
			case 33: Content = text (variable_class.mantra_ganesha); break;
			case 34: Content = text (variable_class.tuesday_fast); break;
			case 35: Content = text (variable_class.ashtavinayak); break;
			case 41: Content = daily_alerts (alerts.daily_alert_devi_title, alerts.daily_alert_devi); break;
			case 42: Content = new Ashtami ().Content; break;
			case 43: Content = text (variable_class.mantra_devi); break;
			case 44: Content = text (variable_class.navratras); break;
			case 45: Content = text (variable_class.shaktipeeth); break;
			}
		}

		// Fills the tile texts of variable_class from the lines "field=text" of info.txt.
		static void load_texts ()
		{
			Stream stream = typeof(info).GetTypeInfo ().Assembly.GetManifestResourceStream ("SampleApp.info.txt");
			using (var reader = new StreamReader (stream)) {
				string line;
				while ((line = reader.ReadLine ()) != null) {
					// Splitting with a limit of 2 keeps any later '=' in the text; for example,
					// "a=b=c" gives field a and text "b=c".
					string[] pair = line.Split (new[] { '=' }, 2);
					// The field is found by reflection by its name and set with a null target, so
					// it must be static. The two-character \n escape becomes a real line break.
					typeof(variable_class).GetField (pair [0]).SetValue (null, pair [1].Replace ("\\n", "\n"));
				}
			}
		}

		static View text (string value)
		{
			return new StackLayout {
				Padding = new Thickness (10, 10, 10, 0),
				Children = { new Label { Text = value, TextColor = Color.White, FontSize = 17, LineBreakMode = LineBreakMode.WordWrap } }
			};
		}

		// Each title with its text; the arrays differ in length, so the longer one's tail is left out.
		static View daily_alerts (string[] titles, string[] texts)
		{
			var rows = new List<Person> ();
			// For example, 7 titles and 5 texts give 5 rows.
			for (int i = 0; i < Math.Min (titles.Length, texts.Length); i++)
				rows.Add (new Person { txt = titles [i], weekd = texts [i] });
			return new ListView {
				ItemsSource = rows,
				HasUnevenRows = true,
				ItemTemplate = new DataTemplate (() => {
					var title = new Label { Font = Font.BoldSystemFontOfSize (17), TextColor = Color.White };
					var detail = new Label { Font = Font.SystemFontOfSize (15), TextColor = Color.White, LineBreakMode = LineBreakMode.WordWrap };
					// These bind to Person's txt and weekd, filled in the loop above.
					title.SetBinding (Label.TextProperty, "txt");
					detail.SetBinding (Label.TextProperty, "weekd");
					return new ViewCell { View = new StackLayout { Children = { title, detail }, Padding = new Thickness (0, 5) } };
				})
			};
		}
	}
}
