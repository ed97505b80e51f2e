/*
 * End-to-end tests of the data tool's WinForms UI against the DataApiServer and OidcServer helper
 * processes. A class fixture starts one API server that every test here shares. Each test opens a
 * MainView from in-memory settings that point at a server, attaches a view by its code, then
 * clicks through it and checks the log text and the rows the server dumps. The MatterFirst orderer
 * moves the Matter case ahead of the others, and the rows it creates remain on the shared server.
 * The login tests start their own servers with authentication on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using IdentityModel.OidcClient.Browser;
using SampleApp;
using SampleApp.Controls;
using SampleApp.Views;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace DataTool.Tests
{
    /// <summary>
    /// xUnit builds this once for ToolTests and disposes it, killing the server, after the class's
    /// last test.
    /// </summary>
    public sealed class ApiServer : IDisposable
    {
        public Server Server { get; } = new Server("DataApiServer");

        public void Dispose() => Server.Dispose();
    }

    // Runs the Matter view first, so that the time and card views find the matters it created.
    public class MatterFirst : ITestCaseOrderer
    {
        /// <summary>
        /// Tests without arguments have null TestMethodArguments, so ?[0] gives null and they sort
        /// as 1. For example, the Matter theory case gets 0 and runs first, while OrderBy is
        /// stable, so all other cases keep their order.
        /// </summary>
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase =>
            testCases.OrderBy(test => (string)test.TestMethodArguments?[0] == ViewCodes.Matter ? 0 : 1);
    }

    /// <summary>
    /// The orderer is named by its full type name and its assembly name, and both must match the
    /// class above.
    /// </summary>
    [TestCaseOrderer("DataTool.Tests.MatterFirst", "DataTool.Tests")]
    public class ToolTests : IClassFixture<ApiServer>
    {
        private Server api;

        public ToolTests(ApiServer fixture)
        {
            api = fixture.Server;
        }

        private static MainView Open(Server server, string mode = "windows", Dictionary<string, string> ciam = null)
        {
            // The caller's ciam dictionary is used as is and extended, so a second Open with the
            // same dictionary overwrites the same two keys.
            var options = ciam ?? new Dictionary<string, string>();
            options["api:url"] = server.Url + "/api/v1/";
            options["auth:mode"] = mode;
            return Ui.Run(() =>
            {
                // Built and shown on the UI thread; the window stays open until the test closes
                // it.
                var main = Program.CreateMainView(new Config(options));
                main.Show();
                return main;
            });
        }

        private static CaseBaseView Attach(MainView main, string code) => Ui.Run(() => (CaseBaseView)main.Attach(code));

        [Fact]
        public void MainWindowListsTheViewsAndShowsTheChosenOne()
        {
            var main = Open(api);
            var list = Ui.Run(() => Ui.Find<ListBox>(main, "views"));

            // Fifteen entries, the same count as the view codes in the theory below.
            Assert.Equal(15, Ui.Run(() => list.Items.Count));
            Ui.Run(() => list.SelectedItem = ViewCodes.DirectCheck);
            Assert.Equal("DirectCheck", Ui.Run(() => main.Controls.OfType<TabControl>().Single().SelectedTab.Text));
            Ui.Run(() => main.Close());
        }

        [Theory]
        [InlineData(ViewCodes.Matter, "M0001", "matter")]
        [InlineData(ViewCodes.Client, "C0001", "client")]
        [InlineData(ViewCodes.Timekeeper, "T0001", "timekeeper")]
        [InlineData(ViewCodes.EntityPerson, "1", "entity/person")]
        [InlineData(ViewCodes.EntityOrg, "2", "entity/organization")]
        [InlineData(ViewCodes.Timecard, "1", "time/posted")]
        [InlineData(ViewCodes.TimecardPending, "1", "time/pending")]
        [InlineData(ViewCodes.Costcard, "1", "cost/posted")]
        [InlineData(ViewCodes.CostcardPending, "1", "cost/pending")]
        [InlineData(ViewCodes.Voucher, "1", "dataobject/Voucher")]
        [InlineData(ViewCodes.ChargeCard, "1", "dataobject/ChrgCard")]
        [InlineData(ViewCodes.ChargeCardPending, "1", "dataobject/ChrgCardPending")]
        [InlineData(ViewCodes.Payee, "1", "dataobject/Payee")]
        [InlineData(ViewCodes.VendorPayee, "1", "dataobject/NewVendorPayee")]
        [InlineData(ViewCodes.DirectCheck, "1", "dataobject/CkDirect")]
        public void ViewResetsLooksUpAndCreates(string code, string key, string kind)
        {
            var main = Open(api);
            var view = Attach(main, code);
            // The first control on the first templates tab, whose Text holds the template the view
            // works from.
            var template = Ui.Run(() => Ui.Find<TabControl>(view, "templates").TabPages[0].Controls[0]);
            // Keys that start with a letter (M0001, C0001, T0001) are numbers; the others are
            // numeric ids. For "M0001" the invalid key is " " and the missing one is "M00019"; for
            // "1" they are "x1" and "999".
            var byNumber = !char.IsDigit(key[0]);

            Assert.Contains("Please enter a valid", Ui.Act(view, "Lookup", byNumber ? " " : "x1"));
            Assert.Contains("cannot be found", Ui.Act(view, "Lookup", byNumber ? key + "9" : "999"));
            Ui.Act(view, "Lookup", key);
            // After a lookup, the template is expected to hold neither the placeholder nor ItemID.
            // Reset then brings "{suffix}" back.
            Assert.DoesNotContain("{suffix}", Ui.Run(() => template.Text));
            Assert.DoesNotContain("ItemID", Ui.Run(() => template.Text));
            Ui.Act(view, "Reset");
            Assert.Contains("{suffix}", Ui.Run(() => template.Text));

            // Counted first because the shared server keeps rows from earlier tests.
            var before = api.Rows(kind).Count;
            Ui.Run(() =>
            {
                // These controls are found by Names that contain spaces, as shown.
                Ui.Find<NumericUpDown>(view, "Number to create").Value = 3;
                Ui.Find<NumericUpDown>(view, "Suffix start").Value = 100;
                if (code == ViewCodes.Matter)
                    Ui.Find<CheckBox>(view, "Generate clients").Checked = Ui.Find<CheckBox>(view, "Generate entities").Checked = true;
            });
            // The trailing space keeps "Total 3 " from matching a larger total such as 30.
            Assert.Contains("Total 3 ", Ui.Act(view, "Execute"));

            // Skip(before) assumes new rows are appended after the existing ones.
            var created = api.Rows(kind).Skip(before).ToList();
            Assert.Equal(3, created.Count);
            // Only created rows that carry a Matter attribute are checked. Each must hold a value
            // other than "1".
            Assert.All(created.Where(row => row["Attributes"]["Matter"] != null), row => Assert.NotEqual("1", (string)row["Attributes"]["Matter"]["Value"]));
            Ui.Run(() => main.Close());
        }

        [Fact]
        public void WindowsLoginFormAfter401()
        {
            // This server expects Windows authentication with user clerk and password pw.
            using (var server = new Server("DataApiServer", "--auth windows --user clerk --password pw"))
            {
                var main = Open(server);
                var view = Attach(main, ViewCodes.EntityPerson);
                // Clicked directly rather than through Ui.Act: the login form has to be filled in
                // before the view is enabled again.
                Ui.Run(() => Ui.Find<Button>(view, "Execute").PerformClick());

                Ui.Until(() => Application.OpenForms.OfType<NtlmLoginForm>().Any());
                Ui.Run(() =>
                {
                    var form = Application.OpenForms.OfType<NtlmLoginForm>().Single();
                    Ui.Find<TextBox>(form, "userName").Text = "clerk";
                    Ui.Find<TextBox>(form, "password").Text = "pw";
                    ((Button)form.AcceptButton).PerformClick();
                });
                Ui.Until(() => view.Enabled);

                Assert.Contains("Total 1 Person(s)", Ui.Run(() => Ui.Find<TextBox>(view, "log").Text));
                // The log reports one person created, while this fresh server is expected to hold
                // two rows.
                Assert.Equal(2, server.Rows("entity/person").Count);
                Ui.Run(() => main.Close());
            }
        }

        [Fact]
        public void CiamLoginStoresTheRefreshTokenAndReusesIt()
        {
            // A new token directory ensures the first run finds no stored refresh token.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
            using (var oidc = new Server("OidcServer"))
            using (var server = new Server("DataApiServer", "--auth bearer --authority " + oidc.Url))
            {
                // replyPort gets a free port for the sign-in reply; replyPath and the other keys
                // pass to the CIAM settings unchanged.
                var ciam = new Dictionary<string, string>
                {
                    ["ciam:audience"] = "3e-api", ["ciam:authority"] = oidc.Url, ["ciam:clientId"] = "tool", ["ciam:scope"] = "openid offline_access",
                    ["ciam:connection"] = "3e", ["ciam:loginHint"] = "clerk", ["ciam:replyPath"] = "signin", ["ciam:replyPort"] = Server.FreePort().ToString()
                };

                // First run: no stored token, so the login view asks the browser to sign in.
                var main = Open(server, "ciam", ciam);
                var view = Attach(main, ViewCodes.EntityPerson);
                Ui.Run(() => Ui.Find<Button>(view, "Execute").PerformClick());
                // Waits until the signIn link's text becomes an http URL.
                Ui.Until(() => main.Controls.Find("signIn", true).Any(link => link.Text.StartsWith("http")));
                // WebClient follows redirects, so fetching the link plays the user's browser.
                new WebClient().DownloadString(Ui.Run(() => main.Controls.Find("signIn", true)[0].Text));
                Ui.Until(() => view.Enabled);
                Assert.Contains("Total 1 Person(s)", Ui.Run(() => Ui.Find<TextBox>(view, "log").Text));
                Ui.Run(() => main.Close());

                // Second run: the stored refresh token signs in without the login view.
                main = Open(server, "ciam", ciam);
                view = Attach(main, ViewCodes.EntityPerson);
                // Ui.Act fits here because no login step interrupts the run. Three rows means one
                // more than after the first run.
                Assert.Contains("Total 1 Person(s)", Ui.Act(view, "Execute"));
                Assert.Empty(Ui.Run(() => main.Controls.Find("signIn", true)));
                Assert.Equal(3, server.Rows("entity/person").Count);
                Ui.Run(() => main.Close());
            }
        }

        [Fact]
        public void LoginViewStopsWaitingWhenCancelledOrTimedOut()
        {
            var view = Ui.Run(() => new LoginView());
            // A free local port, so the reply address is not already taken.
            var reply = "http://localhost:" + Server.FreePort() + "/signin";
            var cancel = new CancellationTokenSource();
            // Started on the UI thread; the returned task is then awaited and cancelled from the
            // test thread.
            var cancelled = Ui.Run(() => view.InvokeAsync(new BrowserOptions("http://start", reply), cancel.Token));
            cancel.Cancel();
            // Wait returns false if the task has not finished within 5 seconds, which fails the
            // test.
            Assert.True(cancelled.Wait(5000));
            Assert.Equal(BrowserResultType.UserCancel, cancelled.Result.ResultType);

            // No cancellation token is given, so only the 200 ms timeout can end this wait.
            var timedOut = Ui.Run(() => view.InvokeAsync(new BrowserOptions("http://start", reply) { Timeout = TimeSpan.FromMilliseconds(200) }));
            Assert.True(timedOut.Wait(5000));
            Assert.Equal(BrowserResultType.Timeout, timedOut.Result.ResultType);
        }
    }
}
