/*
 * Shared frame for the record-creation views. The constructor wires an ApiService and a
 * CacheService that both log back into this control, then lays out a lookup row, an input area, a
 * log box and an Execute button. Every button click goes through Run, which disables the whole
 * control while the subclass's Lookup, Reset or Execute runs and writes any exception to the log
 * box instead of letting it escape. Subclasses call SetLookupName and AddInput from their own
 * constructors, and use the DataObjectService wrappers and the formatters to build records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using RestSharp;

using SampleApp.DTO;
using SampleApp.Services;
using SampleApp.Views;

namespace SampleApp.Controls
{
    /// <summary>
    /// Base of the views that create records: a lookup box, one input control, the Reset, Lookup and Execute actions and a log.
    /// Template values may hold {suffix} and {date}, replaced when records are generated.
    /// </summary>
    public abstract class CaseBaseView : UserControl, IView, ILog
    {
        protected DataObjectService objectService = new DataObjectService();
        protected TemplateService templateService = new TemplateService();
        /// <summary>
        /// Assigned in the constructor rather than inline because both services need this view as
        /// their ILog.
        /// </summary>
        protected ApiService apiService;
        protected CacheService cacheService;

        private Label lookupLabel = new Label { AutoSize = true, Margin = new Padding(3, 8, 3, 3) };
        private TextBox lookupBox = new TextBox { Name = "lookupKey", Width = 150 };
        private Control inputPanel = new System.Windows.Forms.Panel { Dock = DockStyle.Fill };
        private TextBox logBox = new TextBox { Name = "log", Dock = DockStyle.Bottom, Height = 150, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        protected CaseBaseView(IRestClient client, AuthenticationService authService)
        {
            apiService = new ApiService(client, authService, this);
            cacheService = new CacheService(apiService, this);

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(lookupLabel);
            top.Controls.Add(lookupBox);
            top.Controls.Add(CreateButton("Lookup", () => Lookup(lookupBox.Text)));
            // Reset is synchronous, so it is wrapped in a completed task to get the same disabling
            // and error logging from Run.
            top.Controls.Add(CreateButton("Reset", () => { Reset(); return Task.CompletedTask; }));

            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            bottom.Controls.Add(CreateButton("Execute", Execute));

            // Docked controls are laid out from the last added to the first. So top claims the top
            // edge, bottom and then logBox stack on the bottom edge, and the Fill input panel gets
            // whatever space remains.
            Controls.Add(inputPanel);
            Controls.Add(logBox);
            Controls.Add(bottom);
            Controls.Add(top);
        }

        public abstract string Caption { get; }

        protected abstract void Reset();

        protected abstract Task Lookup(string key);

        protected abstract Task Execute();

        public void Log(string message)
        {
            logBox.AppendText(message + Environment.NewLine);
        }

        protected void SetLookupName(string caption)
        {
            lookupLabel.Text = caption;
        }

        protected void AddInput(Control input)
        {
            input.Dock = DockStyle.Fill;
            inputPanel.Controls.Add(input);
        }

        protected DataObjectLite Clone(DataObjectLite source) => objectService.Clone(source);

        protected DataObjectLite Generate(DataObjectLite model, Func<string, string> format) => objectService.Generate(model, format);

        protected string Get(DataObjectLite model, string attributeId) => objectService.Get(model, attributeId);

        protected void Set(DataObjectLite model, string attributeId, string value) => objectService.Set(model, attributeId, value);

        protected int GetInt32(DataObjectLite model, string attributeId) => objectService.GetInt32(model, attributeId);

        protected Guid GetId(DataObjectLite model) => objectService.GetId(model);

        protected IList<DataObjectLite> Select(DataObjectLite source, string path) => objectService.Select(source, path);

        /// <summary>
        /// Linear search that returns the index of the first item for which match is true, or -1
        /// when nothing matches or the list is empty.
        /// </summary>
        protected int IndexOf(IList<DataObjectLite> items, Func<DataObjectLite, bool> match)
        {
            for (var i = 0; i < items.Count; i++)
            {
                if (match(items[i]))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns a function that replaces every {suffix} in a template value; for example, suffix
        /// "0007" turns "Client {suffix}" into "Client 0007".
        /// </summary>
        protected Func<string, string> CreateFormatter(string suffix) => value => value.Replace("{suffix}", suffix);

        /// <summary>
        /// Also replaces {date}. The suffix is substituted first, so a suffix text that itself
        /// contains {date} is then replaced as well.
        /// </summary>
        protected Func<string, string> CreateFormatter(string suffix, string date) => value => value.Replace("{suffix}", suffix).Replace("{date}", date);

        private Button CreateButton(string text, Func<Task> action)
        {
            var button = new Button { Text = text, Name = text };
            // The handler is async void, so errors must not leave it; Run catches them all.
            button.Click += async (sender, e) => await Run(action);
            return button;
        }

        private async Task Run(Func<Task> action)
        {
            // Disabling the control blocks a second click on any of its buttons until the awaited
            // action ends; the finally block re-enables it even when the action fails.
            Enabled = false;
            try
            {
                await action();
            }
            catch (ApiDataException ex)
            {
                // Logs the top message, then each row error and each attribute error as "key:
                // message". A null collection, row list or attribute map counts as empty.
                Log(ex.Message);
                foreach (var row in ex.DataCollection?.Rows ?? Enumerable.Empty<DataObjectLite>())
                {
                    if (row.Error != null)
                        Log(row.Error.Message);
                    foreach (var attribute in row.Attributes?.Where(a => a.Value.Error != null) ?? Enumerable.Empty<KeyValuePair<string, Attribute>>())
                        Log(attribute.Key + ": " + attribute.Value.Error.Message);
                }
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
            finally
            {
                Enabled = true;
            }
        }
    }
}
