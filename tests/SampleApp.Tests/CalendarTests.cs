/*
 * These tests drive the calendar host the way a user would, through its text command interface,
 * and check what it prints. CalendarJobs.Run sends output to a fresh StringWriter, restarts the
 * host, feeds it one command per line, then returns everything printed. CalendarRules builds pages
 * directly and walks their control trees to check list contents, date matching and moon images. It
 * also checks the event sequence of TaskToPerform. The tests read the shared statics in
 * variable_class after a run, so each test relies on Program.Start resetting that state.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalendarHost;
using Xamarin.Forms;
using Xunit;

// The app keeps its state in statics (variable_class, the modal stack, DependencyService).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SampleApp.Tests
{
	// Each job typed into the host as a user does; the host prints the top page on "show".
	// The data (Mumbai.xml) holds March 2015, so the main page shows its first row, 01 Mar 2015.
	public class CalendarJobs
	{
		internal static string Run(params string[] lines)
		{
			// Each run gets its own writer, so assertions see only this run's output and nothing
			// from an earlier test.
			var output = new StringWriter();
			// Out is set before Start so that anything the host prints while starting is captured
			// too.
			Program.Out = output;
			Program.Start();
			foreach (var line in lines)
				Program.Run(line);
			return output.ToString();
		}

		[Fact]
		public void MainPageShowsThePanchang()
		{
			string s = Run("show");
			Assert.Contains("Label \"01 Mar 2015\\nSunday\" at 1,0", s);
			Assert.Contains("Image eleven.png at 2,0", s);
			Assert.Contains("\"Month:Phalguna\"", s);
			Assert.Contains("\"Tithi:Ekaadashi\"", s);
			Assert.Contains("\"Paksha:Shukla\"", s);
			Assert.DoesNotContain("(missing)", s);
		}

		[Fact]
		public void ArrowsMoveByOneDayAndStopAtTheFirstRow()
		{
			// Trace: left at the first row stays on 01 Mar, right gives 02, right gives 03, and
			// left returns to 02 Mar, which has moon twelve.png and tithi Dwaadashi.
			string s = Run("tap arrowleft.png", "tap arrowright.png", "tap arrowright.png", "tap arrowleft.png", "show");
			Assert.Contains("\"02 Mar 2015\\nMonday\"", s);
			Assert.Contains("Image twelve.png", s);
			Assert.Contains("\"Tithi:Dwaadashi\"", s);
			// Besides the printed page, the shared statics must hold the same date and moon image
			// as the page shows.
			Assert.Equal("02 Mar 2015\nMonday", variable_class.date_new_val);
			Assert.Equal("twelve.png", variable_class.moon_ssrc_val);
		}

		[Fact]
		public void InfoIconOpensAboutAndPrivacyThenTheWebSite()
		{
			string s = Run("tap info.png", "show", "tap www", "show");
			Assert.Contains("About_Us \"ABOUT US\"", s);
			Assert.Contains("Privacy_Policy \"PRIVACY POLICY\"", s);
			Assert.EndsWith("Webview_Class\n  #0 WebView http://www.northwindapps.example\n", s.Replace("\r", ""));
		}

		[Theory]
		[InlineData("shiva.png", 1, "Monday Fasts")]
		[InlineData("vishnu.png", 2, "Thursday Fasts")]
		[InlineData("ganesha.png", 3, "Tuesday Fasts")]
		[InlineData("devi.png", 4, "Navratras")]
		public void DeityOpensItsSubMenu(string deity, int index, string caption)
		{
			// The test moves to 02 Mar first, so the sub menu must show the date carried over from
			// the main page rather than the first row.
			string s = Run("tap arrowright.png", "tap " + deity, "show");
			Assert.StartsWith("SubMenu_Page", s);
			Assert.Contains("Label \"02 Mar 2015\\nMonday\" at 0,0", s);
			Assert.Contains("Image twelve.png at 1,0", s);
			Assert.Contains($"Label \"{caption}\" at 1,3", s);
			Assert.Equal(index, variable_class.index);
		}

		[Theory]
		[InlineData("shiva.png", "jyotirling.png", 15, "Label \"The twelve Jyotirlingas:\\nSomnath,")]
		[InlineData("devi.png", "dailydevi.png", 41, "Label \"Om Shri Lalitambikayai Namaha\"")]
		public void TileOpensInfo(string deity, string tile, int subindex, string shown)
		{
			string s = Run("tap " + deity, "tap " + tile, "show");
			Assert.StartsWith("info", s);
			Assert.Contains(shown, s);
			Assert.Equal(subindex, variable_class.subindex);
		}

		// Each daily alert shows the meaning of its own title, up to the last title that has one.
		[Theory]
		[InlineData("ganesha.png", "dailyganesha.png", "Aum Prasannatmane Namah", "bright loving kindly-souled one")]
		[InlineData("devi.png", "dailydevi.png", "OM MAHA LAKSHMYAI NAMAHA", "goddess Lakshmi")]
		public void DailyAlertPairsEachTitleWithItsMeaning(string deity, string tile, string title, string meaning)
		{
			string s = Run("tap " + deity, "tap " + tile, "show").Replace("\r", "");
			// The pattern needs the title label, then on the very next printed line a numbered
			// label whose text contains the meaning.
			Assert.Matches($"Label \"{title}\"\n +#\\d+ Label \"[^\"]*{meaning}", s);
		}

		[Fact]
		public void CalendarShowsThePickedDate()
		{
			string s = Run("tap calendar.png", "date 2015-03-04", "show");
			Assert.Contains("Label \"04 Mar 2015\\nWednesday\\nChaturdashi\"", s);
			Assert.Contains("Image fourteen.png at 1,0", s);
		}

		[Fact]
		public void FestivalsOfTheMonthOnlyFor2015()
		{
			string s = Run("tap calendar.png", "date 2015-03-04", "click Festivals", "show");
			Assert.StartsWith("Festivals", s);
			Assert.Contains("Label \"06 Mar 2015\"\n        #15 Label \"Holi\"", s.Replace("\r", ""));
			// Exactly ten printed lines mention Mar 2015.
			Assert.Equal(10, s.Split('\n').Count(l => l.Contains("Mar 2015")));

			// A 2016 date gets the alert instead, and the calendar page stays in the output.
			s = Run("tap calendar.png", "date 2016-03-04", "click Festivals", "show");
			Assert.StartsWith("alert: \"\" \"Please select current year to see festivals of month.\" [Ok] [Cancel]", s);
			Assert.Contains("CalendarClass", s);
		}

		[Theory]
		[InlineData("shiva.png", "pradosh.png", "reminder: Pradosha 3/3/2015")]
		[InlineData("vishnu.png", "ekadashivishnu.png", "reminder: Ekaadashi 1/3/2015")]
		[InlineData("ganesha.png", "shankashthi.png", "reminder: Sankashta Chaturthi 9/3/2015")]
		[InlineData("devi.png", "Ashtami.png", "reminder: Ashtami 13/3/2015")]
		public void TickingADateAsksForItsReminder(string deity, string tile, string reminder)
		{
			// Reminders print day/month/year without zero padding. For example, the Pradosha row
			// 03 Mar 2015 gives 3/3/2015.
			string s = Run("tap " + deity, "tap " + tile, "tap box.png", "show");
			Assert.StartsWith(reminder + "\n", s.Replace("\r", ""));
			Assert.Contains("Image tick.png", s);
		}

		// Each row keeps its own tick: ticking a second date sets its reminder too.
		[Fact]
		public void TickingASecondDateAsksForItsReminderToo()
		{
			string s = Run("tap devi.png", "tap Ashtami.png", "tap box.png", "tap box.png", "show").Replace("\r", "");
			Assert.StartsWith("reminder: Ashtami 13/3/2015\nreminder: Ashtami 28/3/2015\n", s);
			// The Ashtami list has two rows (13 and 28 Mar). After two taps both are ticked, so no
			// unticked box is left.
			Assert.DoesNotContain("box.png", s);
		}
	}

	public class CalendarRules
	{
		/// <summary>
		/// Walks a fixed layout: Content is a StackLayout, child 1 is the ListView, and each cell
		/// is a ViewCell whose first label holds the date. Any change to that nesting makes a cast
		/// throw.
		/// </summary>
		static string[] Dates(ContentPage page) =>
			((ListView)((StackLayout)page.Content).Children[1]).Cells
				.Select(cell => ((Label)((StackLayout)((ViewCell)cell).View).Children[0]).Text).ToArray();

		[Fact]
		public void EachListSelectsItsRows()
		{
			// Start runs first so the pages are built against a freshly started host.
			Program.Start();
			Assert.Equal(new[] { "03 Mar 2015", "18 Mar 2015" }, Dates(new ListPage()));
			Assert.Equal(new[] { "01 Mar 2015", "16 Mar 2015", "31 Mar 2015" }, Dates(new Ekadashi()));
			Assert.Equal(new[] { "09 Mar 2015" }, Dates(new Sankashti()));
			Assert.Equal(new[] { "13 Mar 2015", "28 Mar 2015" }, Dates(new Ashtami()));
		}

		// A one-digit day is matched as "09"; a date without a row leaves the last match shown.
		[Fact]
		public void CalendarMatchesTheDateOrKeepsTheLastOne()
		{
			var page = new CalendarClass();
			var picker = (DatePicker)((StackLayout)((StackLayout)page.Content).Children[1]).Children[1];
			var label = (Label)((Grid)((StackLayout)page.Content).Children[0]).Children[0];
			picker.Date = new System.DateTime(2015, 3, 9);
			// Each pick is followed by Unfocus, the step this test uses to commit the picked date.
			picker.Unfocus();
			picker.Date = new System.DateTime(2015, 2, 10);
			picker.Unfocus();
			// 09 Mar matched through its two-digit day. 10 Feb has no row, so the label still
			// shows 09 Mar.
			Assert.Equal("09 Mar 2015\nMonday\nChaturthi", label.Text);
		}

		[Theory]
		[InlineData("2015-03-05", "fifteen.png")]
		[InlineData("2015-03-20", "fifteena.png")]
		[InlineData("2015-03-16", "elevana.png")]
		[InlineData("2015-03-31", "eleven.png")]
		public void MoonImageFollowsPakshaAndTithi(string date, string image)
		{
			// This repeats the Run helper's steps inline, sending each command separately.
			var output = new StringWriter();
			Program.Out = output;
			Program.Start();
			Program.Run("tap calendar.png");
			Program.Run("date " + date);
			Program.Run("show");
			Assert.Contains($"Image {image} at 1,0", output.ToString());
		}

		[Fact]
		public void TaskToPerformReportsEachFileThenCompletes()
		{
			// A random temporary folder holding one empty file, so exactly one file is processed.
			string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			File.WriteAllText(Path.Combine(dir, "a.txt"), "");
			var log = new List<string>();
			var task = new TaskToPerform();
			task.StatusEvent += (s, e) => log.Add(e.Status);
			task.ProgressValueChanged += (s, e) => log.Add(e.Value + "/" + e.MaxValue);
			task.Complete += s => log.Add("done");
			task.IterateFile(dir);
			// The folder is removed before the assertions run.
			Directory.Delete(dir, true);
			// The expected order is the three status reports for the file, then progress 1 of 1,
			// then completion.
			Assert.Equal(new[] { "Opened", "Processed", "Closed", "1/1", "done" }, log);
		}
	}
}
