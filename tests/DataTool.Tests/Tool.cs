/*
 * Helpers for the UI tests: Ui owns one STA thread that runs a WinForms message loop, and marshals
 * every call onto it through a hidden control. Server launches a helper executable under mono on a
 * free loopback port and reads back the rows it holds. Config feeds ConfigurationService from a
 * dictionary. Tests go through Ui.Run for any control access, use Ui.Act to click and wait, and
 * call Server.Rows to check what the API stored. Parallel runs are off because all tests share
 * this one UI thread and process-wide environment variables.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SampleApp.Controls;
using SampleApp.Services;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataTool.Tests
{
    // One thread runs every window of the tests, as the tool's own message loop would.
    public static class Ui
    {
        /// <summary>
        /// Its handle belongs to the loop thread, so Invoke on it runs delegates there.
        /// </summary>
        private static Control control;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Control created = null;
            var thread = new Thread(() =>
            {
                // CreateControl forces the handle into existence, which Invoke needs. It has to be
                // created on this thread so that calls marshal here.
                created = new Control();
                created.CreateControl();
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Signalled before Application.Run, because Run blocks for the life of the thread.
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            // WinForms needs STA, and the apartment state must be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            control = created;
        }

        /// <summary>
        /// Invoke blocks the caller until func has run on the UI thread, then hands back its
        /// result.
        /// </summary>
        public static T Run<T>(Func<T> func) => (T)control.Invoke(func);

        public static void Run(Action action) => control.Invoke(action);

        /// <summary>
        /// Polls every 20 ms and evaluates done on the UI thread. It fails the test with "timed
        /// out" after 30 seconds.
        /// </summary>
        public static void Until(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!Run(done))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Searches by control Name through all descendants; First throws if nothing matches.
        /// </summary>
        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).First();

        // Clicks a view's button as a user would (with the lookup key typed first) and returns what it logged.
        public static string Act(CaseBaseView view, string button, string key = null)
        {
            var log = Run(() => Find<TextBox>(view, "log"));
            Run(() =>
            {
                if (key != null)
                    Find<TextBox>(view, "lookupKey").Text = key;
                // Cleared so the returned text holds only what this click logged.
                log.Clear();
                Find<Button>(view, button).PerformClick();
            });
            // Returns once view.Enabled reads true on the UI thread; the log is read only after
            // that.
            Until(() => view.Enabled);
            return Run(() => log.Text);
        }
    }

    // A server stand-in started as its own process on a free loopback port.
    public sealed class Server : IDisposable
    {
        private Process process;

        /// <summary>
        /// Chosen once at construction and passed to the helper as its first argument.
        /// </summary>
        public int Port { get; } = FreePort();

        public string Url => "http://127.0.0.1:" + Port;

        public Server(string name, string arguments = "")
        {
            var started = new ManualResetEvent(false);
            var exe = Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), name + ".exe");
            process = new Process { StartInfo = new ProcessStartInfo("mono", $"{exe} {Port} {arguments}") { UseShellExecute = false, RedirectStandardOutput = true } };
            // Any first non-null output line counts as the signal that the helper has started; its
            // content is not checked.
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) started.Set(); };
            process.Start();
            // Without BeginOutputReadLine, OutputDataReceived would never fire and the wait would
            // always time out.
            process.BeginOutputReadLine();
            Assert.True(started.WaitOne(20000), name + " did not start");
        }

        /// <summary>
        /// Fetches the server's /dump JSON and returns the array stored under kind. Tests compare
        /// its Count before and after creating rows.
        /// </summary>
        public JArray Rows(string kind) => (JArray)JObject.Parse(new WebClient().DownloadString(Url + "/dump"))[kind];

        public static int FreePort()
        {
            // Port 0 lets the OS pick an unused port. The listener is then stopped, so the helper
            // process can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // Kill ends the helper at once, without any shutdown of its own.
            process.Kill();
            process.Dispose();
        }
    }

    // The tool's settings (app.config keys) held in memory.
    public class Config : ConfigurationService
    {
        private Dictionary<string, string> options;

        public Config(Dictionary<string, string> options)
        {
            this.options = options;
        }

        /// <summary>
        /// Keys that are absent read as null.
        /// </summary>
        protected override string GetOption(string option) => options.TryGetValue(option, out var value) ? value : null;
    }
}

