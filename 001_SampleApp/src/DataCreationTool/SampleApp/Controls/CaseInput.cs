/*
 * Base control that holds the common generation options above a tab strip of JSON templates and
 * turns them into parameter objects. The constructor always adds the count, suffix start and
 * suffix format fields; the start date and per-day count appear only when a per-day caption is
 * given. Subclasses add their own check boxes and template tabs, parse tab text with TryParse, and
 * copy the common options onto a CaseParameters subtype with Fill.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using SampleApp.DTO;
using SampleApp.Services;

namespace SampleApp.Controls
{
    /// <summary>
    /// Base of the input controls: count, suffix, optional start date and per-day count, and one tab per JSON template.
    /// </summary>
    public class CaseInput : UserControl
    {
        protected ILog log;
        protected DataObjectService objectService;
        protected CacheService cacheService;

        private FlowLayoutPanel options = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64 };
        private TabControl templates = new TabControl { Name = "templates", Dock = DockStyle.Fill };
        private NumericUpDown numToCreate, suffixStart, perDay;
        private TextBox suffixFormat = new TextBox { Text = "0000", Width = 60 };
        private DateTimePicker startDate;

        protected CaseInput(ILog log, DataObjectService objectService, CacheService cacheService = null, string perDayCaption = null)
        {
            this.log = log;
            this.objectService = objectService;
            this.cacheService = cacheService;

            // Docking lays out the last-added control first, so options takes the top strip before
            // the tab control fills the rest.
            Controls.Add(templates);
            Controls.Add(options);

            numToCreate = AddNumber("Number to create", 1, 1);
            suffixStart = AddNumber("Suffix start", 1, 0);
            AddOption("Suffix format", suffixFormat);

            if (perDayCaption != null)
            {
                startDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
                AddOption("Start date", startDate);
                perDay = AddNumber(perDayCaption, 1, 1);
            }
        }

        /// <summary>
        /// Needs the per-day caption to have been passed to the constructor; otherwise perDay is
        /// null.
        /// </summary>
        protected int PerDay => (int)perDay.Value;

        protected NumericUpDown AddNumber(string caption, int value, int minimum)
        {
            // The maximum is int.MaxValue, so the (int) casts in Fill and PerDay cannot overflow.
            var box = new NumericUpDown { Minimum = minimum, Maximum = int.MaxValue, Value = value, Width = 70 };
            AddOption(caption, box);
            return box;
        }

        protected CheckBox AddCheck(string caption)
        {
            var box = new CheckBox { Text = caption, Name = caption, AutoSize = true };
            options.Controls.Add(box);
            return box;
        }

        protected TextBox AddTemplate(string caption)
        {
            var box = new TextBox { Name = caption, Dock = DockStyle.Fill, Multiline = true, WordWrap = false, ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 9) };
            var page = new TabPage(caption);
            page.Controls.Add(box);
            templates.TabPages.Add(page);
            return box;
        }

        protected T Fill<T>(T parameters) where T : CaseParameters
        {
            parameters.NumToCreate = (int)numToCreate.Value;
            parameters.SuffixStart = (int)suffixStart.Value;
            parameters.SuffixFormat = suffixFormat.Text;
            // Without a date picker the start date is today. Date drops the time part, so day
            // offsets start at midnight.
            parameters.StartDate = startDate?.Value.Date ?? DateTime.Today;
            return parameters;
        }

        protected bool TryParse(TextBox box, out DataObjectLite model) => TryParse(box, objectService.Parse, out model);

        /// <summary>
        /// Both a null result from the parser and a JsonException count as invalid, and the message
        /// names the tab by its Name, which AddTemplate sets to the caption. Any other exception
        /// passes to the caller.
        /// </summary>
        protected bool TryParse<T>(TextBox box, Func<string, T> parse, out T model) where T : class
        {
            try
            {
                model = parse(box.Text);
            }
            catch (JsonException)
            {
                model = null;
            }

            if (model == null)
                log.Log("Please enter a valid " + box.Name + " template.");
            return model != null;
        }

        private void AddOption(string caption, Control control)
        {
            control.Name = caption;
            options.Controls.Add(new Label { Text = caption, AutoSize = true, Margin = new Padding(3, 6, 0, 0) });
            options.Controls.Add(control);
        }
    }
}
