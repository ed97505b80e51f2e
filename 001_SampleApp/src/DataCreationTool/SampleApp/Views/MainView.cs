/*
 * Main window that builds each view lazily from a factory table keyed by view code and keeps at
 * most one tab per code. Selecting a code in the left list calls Attach, which builds the view on
 * first use and otherwise reselects its existing tab. Dettach removes and disposes that tab, so
 * the next Attach builds a fresh view. Every view built here shares the same
 * AuthenticationService, the same REST client and this window as log; ILog messages appear in the
 * status strip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using RestSharp;

using SampleApp.Services;

namespace SampleApp.Views
{
    /// <summary>
    /// Main window: lists the views, shows each attached view in a tab titled by its caption.
    /// </summary>
    public class MainView : Form, IViewController, ILog
    {
        /// <summary>
        /// Keyed by view code; Attach throws KeyNotFoundException for a code that is not listed
        /// here.
        /// </summary>
        private Dictionary<string, Func<IView>> factories;
        /// <summary>
        /// Holds only the codes whose tab is open; Attach and Dettach keep it in step with tabs.
        /// </summary>
        private Dictionary<string, TabPage> pages = new Dictionary<string, TabPage>();
        private TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private ListBox list = new ListBox { Name = "views", Dock = DockStyle.Left, Width = 160, FormattingEnabled = true };
        private ToolStripStatusLabel status = new ToolStripStatusLabel();

        public MainView(ConfigurationService configurationService, IRestClient client)
        {
            var authService = new AuthenticationService(configurationService, client, this, this);

            factories = new Dictionary<string, Func<IView>>
            {
                [ViewCodes.Matter] = () => new MatterView(client, authService),
                [ViewCodes.Client] = () => new ClientView(client, authService),
                [ViewCodes.Timekeeper] = () => new TimekeeperView(client, authService),
                [ViewCodes.EntityPerson] = () => new EntityPersonView(client, authService),
                [ViewCodes.EntityOrg] = () => new EntityOrgView(client, authService),
                [ViewCodes.Timecard] = () => new TimecardView(client, authService),
                [ViewCodes.TimecardPending] = () => new TimecardPendingView(client, authService),
                [ViewCodes.Costcard] = () => new CostCardView(client, authService),
                [ViewCodes.CostcardPending] = () => new CostCardPendingView(client, authService),
                [ViewCodes.Voucher] = () => new VoucherView(client, authService),
                [ViewCodes.ChargeCard] = () => new ChargeCardView(client, authService),
                [ViewCodes.ChargeCardPending] = () => new ChargeCardPendingView(client, authService),
                [ViewCodes.Payee] = () => new PayeeView(client, authService),
                [ViewCodes.VendorPayee] = () => new VendorPayeeView(client, authService),
                [ViewCodes.DirectCheck] = () => new DirectChecksView(client, authService),
                [ViewCodes.Login] = () => new LoginView()
            };

            Text = "Data Creation Tool";
            Width = 1000;
            Height = 700;
            // The Login code is left out of the list, so that view is not opened by selecting it
            // there.
            list.Items.AddRange(factories.Keys.Where(code => code != ViewCodes.Login).ToArray());
            // Changes only the shown text: it drops the first four characters of the code and
            // every "Create". The stored item stays the full code that Attach receives.
            list.Format += (sender, e) => e.Value = ((string)e.ListItem).Substring(4).Replace("Create", "");
            list.SelectedIndexChanged += (sender, e) => Attach((string)list.SelectedItem);

            var statusStrip = new StatusStrip();
            statusStrip.Items.Add(status);
            Controls.Add(tabs);
            Controls.Add(list);
            Controls.Add(statusStrip);
        }

        public IView Attach(string code)
        {
            if (!pages.TryGetValue(code, out var page))
            {
                var view = factories[code]();
                // Tag keeps the view with its page, so a later Attach returns the same instance.
                page = new TabPage(view.Caption) { Tag = view };
                var control = (Control)view;
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                pages[code] = page;
                tabs.TabPages.Add(page);
            }
            tabs.SelectedTab = page;
            return (IView)page.Tag;
        }

        public void Dettach(string code)
        {
            if (pages.TryGetValue(code, out var page))
            {
                pages.Remove(code);
                // Selects the tab to the left of the removed one, or index 0 when the removed tab
                // was first.
                tabs.SelectedIndex = Math.Max(0, tabs.TabPages.IndexOf(page) - 1);
                tabs.TabPages.Remove(page);
                // Disposing the page also disposes the view control it holds.
                page.Dispose();
            }
        }

        public void Log(string message)
        {
            status.Text = message;
        }
    }
}
