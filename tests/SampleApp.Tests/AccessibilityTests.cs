/*
 * Each test passes command lines to CalendarJobs.Run and checks the text it returns, or inspects
 * the current page through Program.Top. When a test needs several snapshots, the output is cut at
 * each occurrence of the page name or a marker so each piece can be checked on its own.
 * ScreenReader state is static, so a test that depends on it sets or clears it first.
 */
using System.Linq;
using CalendarHost;
using Xamarin.Forms;
using Xunit;

namespace SampleApp.Tests
{
	// Each accessibility page opened and used through the host, as a user does; "show" prints the top page.
	public class AccessibilityJobs
	{
		static string Run(params string[] lines) => CalendarJobs.Run(lines);

		/// <summary>
		/// This reads the label at that index in the top page's layout. The cast fails if the child
		/// is not a Label.
		/// </summary>
		static Label Child(int index) => (Label)((Layout)((ContentPage)Program.Top).Content).Children[index];

		[Fact]
		public void Functionality1SwitchChangesTheImageAccessibility()
		{
			// One toggle switches the switch off and makes the image not accessible; a second
			// toggle makes the image accessible again.
			string[] s = Run("open Views.Functionality1", "toggle Switch", "show", "toggle Switch", "show").Split(new[] { "Functionality1" }, 0);
			Assert.Contains("Image SampleApp.images.fork.png [not accessible] name \"fork image\"", s[1]);
			Assert.Contains("Switch off", s[1]);
			Assert.Contains("Image SampleApp.images.fork.png [accessible] name \"fork image\"", s[2]);
		}

		[Fact]
		public void Functionality2ButtonSwapsTheFocusOrder()
		{
			string s = Run("open Views.Functionality2", "click Change focus", "show");
			// After one click, the header label still reads LEFT-RIGHT and the button offers the
			// top-down order, and the tab indexes of the two labels and the button are pinned.
			Assert.Contains("Label \"Focus order is: LEFT-RIGHT\" at 0,0", s);
			Assert.Contains("Label \"3\" at 2,2 tab 3", s);
			Assert.Contains("Label \"2\" at 1,3 tab 2", s);
			Assert.Contains("Button \"Change focus order to top-down\" at 0,5 tab 5", s);
		}

		[Fact]
		public void Functionality3AssignsFocusOnlyWithTheScreenReaderOn()
		{
			// With the reader off, clicking Assign leaves the page unchanged.
			string s = Run("open Views.Functionality3", "reader off", "click Assign", "show");
			Assert.Contains("Label \"Click the button below\"", s);
			// Each heard report starts with the reader marker. Piece 1 follows Assign and shows
			// the focus on the label; piece 2 follows Reset and shows it back on the button.
			string[] heard = Run("open Views.Functionality3", "reader on", "click Assign", "heard", "click Reset", "heard").Split(new[] { "screen reader on," }, 0);
			Assert.Contains("focus: Label \"I Have Focus\"", heard[1]);
			Assert.Contains("focus: Button \"Assign focus to the label above\"", heard[2]);
		}

		[Fact]
		public void Functionality4And23ShowTheirViews()
		{
			string s = Run("platform Android", "open Views.Functionality4", "show", "open Views.Functionality23", "show");
			Assert.Contains("Label \"Select the Bell Image with the accessibility focus\" [accessible]", s);
			Assert.Contains("Image SampleApp.images.bell.png [accessible] name \"Bell Image\"", s);
			Assert.Contains("CustomView \"NOT AVAILABLE ON Android\" [accessible]", s);
		}

		// A page opened again builds its own label and editor, not the views of the page before.
		[Fact]
		public void Functionality4And23GiveEachPageItsOwnView()
		{
			// The local function re-reads the first child of whatever page is on top at each call.
			View First() => ((Layout)((ContentPage)Program.Top).Content).Children[0];
			foreach (string page in new[] { "Functionality4", "Functionality23" })
			{
				Run("open Views." + page);
				var first = First();
				Run("open Views." + page);
				Assert.NotSame(first, First());
			}
		}

		// The label follows the focus on each tick, and the timer stops once the page has left the screen.
		[Fact]
		public void Functionality5ReportsFocusOnEachTick()
		{
			Run("open Views.Functionality5", "tick");
			// The label is captured before leaving the page, so the check after "back" reads the
			// same object.
			var yesNo = Child(2);
			Assert.Equal("NO", yesNo.Text);
			Assert.Equal(Color.Red, yesNo.TextColor);
			// Program.Run sends the later commands one at a time to the page already open.
			Program.Run("focus Image");
			Program.Run("tick");
			Assert.Equal("YES", yesNo.Text);
			Assert.Equal(Color.Green, yesNo.TextColor);
			Program.Run("back");
			// Once the page has left the screen, clearing the focus and ticking again leaves the
			// label at YES.
			ScreenReader.Focused = null;
			Program.Run("tick");
			Assert.Equal("YES", yesNo.Text);
		}

		[Fact]
		public void Functionality6EntriesSetTheImageNameAndHelpText()
		{
			// The entries at positions 3 and 5 set the image's name and its help text.
			string s = Run("open Views.Functionality6", "type 3 Silver fork", "type 5 A fork to eat with", "show");
			Assert.Contains("Image SampleApp.images.fork.png [accessible] name \"Silver fork\" help \"A fork to eat with\"", s);
		}

		[Theory]
		[InlineData("Android", "Entry \"\" [accessible] labeled by \"This is the TextField description\"")]
		[InlineData("iOS", "Entry \"\" [accessible] name \"This is the TextField description\" labeled by \"This is the TextField description\"")]
		public void Functionality8LabelsTheEntry(string platform, string entry)
		{
			// Android reports only the labeling label, while iOS also takes the label's text as
			// the entry's name.
			Assert.Contains(entry, Run("platform " + platform, "open Views.Functionality8", "show"));
		}

		[Fact]
		public void Functionality11ReadsTheLabelAloud()
		{
			// Spoken is static, so it is cleared so that this test hears only its own speech.
			ScreenReader.Spoken.Clear();
			string s = Run("open Views.Functionality11", "reader on", "click Read", "heard");
			Assert.Contains("read aloud: \"The text to speech will be read by the screen reader.\"", s);
		}

		[Theory]
		[InlineData("on", 1, "YES")]
		[InlineData("off", 2, "NO")]
		public void Functionality21ShowsWhetherTheScreenReaderIsOn(string reader, int index, string shown)
		{
			Run("reader " + reader, "open Views.Functionality21");
			Assert.Equal(shown, Child(index).Text);
			Assert.Equal(index == 1 ? Color.Green : Color.Red, Child(index).TextColor);
			// The labels at 1 and 2 show YES and NO; 3 - index picks the label that must stay
			// empty.
			Assert.Equal("", Child(3 - index).Text);
		}

		[Fact]
		public void Functionality22ShowsHeaderAndPaneOnAndroidAndTheNoticeOnIos()
		{
			// The tick after the two clicks returns both labels to their instruction texts, which
			// is what the second snapshot checks.
			string s = Run("platform Android", "open Views.Functionality22", "click Show header", "click Show pane", "show", "tick", "show");
			string[] shown = s.Split(new[] { "Functionality22" }, 0);
			Assert.Contains("Label \"HEADER\"", shown[1]);
			Assert.Contains("Label \"PANE\"", shown[1]);
			Assert.Contains("Label \"Click on show header button to check witch view is header\"", shown[2]);
			Assert.Contains("Label \"Click on show pane button to check witch view has a pane title\"", shown[2]);

			// On iOS, clicking the button still shows only the notice and never the header.
			s = Run("platform iOS", "open Views.Functionality22", "click Show header", "show");
			Assert.Contains("Label \"NOT AVAILABLE ON iOS\"", s);
			Assert.DoesNotContain("HEADER", s);
		}

		[Fact]
		public void FunctionalityTestShowsNameAndDescription()
		{
			string s = Run("open Views.FunctionalityTest 7|Programmatically define the text-to-announce", "show");
			// The text after "|" becomes the second label. Carriage returns are removed so the
			// expected newline matches the output on any platform.
			Assert.Contains("Label \"API: 7\"\n    #2 Label \"Programmatically define the text-to-announce\"", s.Replace("\r", ""));
		}

		[Fact]
		public void ListPageViewModelBuildsItsFiveGroups()
		{
			string[] s = Run("groups").Replace("\r", "").Split('\n');
			Assert.Equal("AF \"Accessibility Focus\": 1, 2, 3, 4, 5", s[0]);
			Assert.Equal("TTS \"Explicit TTS\": 11, 12, 13, 14, 15, 16, 17", s[2]);
			Assert.Equal("M \"Miscellanous\": 21, 22, 23, 24, 25", s[4]);
		}
	}
}
