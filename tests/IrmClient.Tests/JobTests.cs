/*
 * Each test gets a freshly started main form and drives it as a user would, through the Ui
 * helpers: it selects tree paths, clicks menu items and answers every modal dialog in turn. It
 * then checks the tree, the component list, the status bar and the texts the dialogs showed. Some
 * tests also call the form's irmFactory controllers directly, either to change data behind the
 * UI's back or to read task lists the UI does not show. RunTask starts a life-cycle task for the
 * report tests. Dispose closes every open form so that no window carries over into the next test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using com.ibm.gre;
using SampleApp;
using Xunit;

namespace IrmClient.Tests
{
	// Tests of each job of the client, run against the in-memory server stand-in.
	public class JobTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance of the class for each test, so every test gets its own
		/// shown form. Ui.Start pumps messages once, so the startup login and the first tree fill
		/// have already run when the test body starts.
		/// </summary>
		readonly Form1 form = Ui.Start();
		/// <summary>
		/// These are read by reflection on every access, so the form's control fields need not be
		/// public.
		/// </summary>
		ListView List { get { return Ui.Get<ListView>(form, "lvComponents"); } }
		ListView Reports { get { return Ui.Get<ListView>(form, "lvLifeCycleReports"); } }
		string Status { get { return Ui.Get<StatusBar>(form, "statusBar1").Text; } }

		/// <summary>
		/// Result and log windows that a test opened are disposed here as well, so Ui.Opened in a
		/// later test cannot return them.
		/// </summary>
		public void Dispose() { Ui.CloseAll(); }

		[Fact]
		public void StartLogsInAsHostUserAndDrawsTheViews()
		{
			Assert.Equal("Records Manager Sample Client", form.Text);
			// The status bar may hold several lines. Only the text before the first carriage
			// return is compared with the current Windows account.
			Assert.Equal("External user: " + System.Security.Principal.WindowsIdentity.GetCurrent().Name, Status.Split('\r')[0]);
			Assert.Equal(new[] { "Classification", "Storage", "Retired" }, Ui.Texts(Ui.Get<TreeView>(form, "tvFilePlan").Nodes[0]));
		}

		[Fact]
		public void LoginFormLogsInAndRetriesAfterAWrongPassword()
		{
			// The first answer fills and submits the form twice from inside the dialog. The wrong
			// password raises an error box, which is answered by the second answer (OK) while the
			// first answer is still blocked. The retry with "admin" then closes the login form, so
			// only two dialog texts are recorded.
			var texts = Ui.Click(form, "mnuLogin", f =>
			{
				Ui.Fill("btnOK", "txtPassword", "wrong")(f);
				Ui.Fill("btnOK", "txtPassword", "admin")(f);
			}, Ui.OK);
			Assert.Equal(new[] { "Login", "Invalid user name or password" }, texts);
			Assert.StartsWith("Internal User: admin", Status);
		}

		[Fact]
		public void LoginFormShowsAnUnreachableServer()
		{
			// The session targets port 0, which no server listens on, so pressing OK must fail to
			// connect. Ui.Run is used because this dialog is opened directly rather than from a
			// menu.
			IRMList dbList = new IRMList(form.irmFactory.getDataSourceList(), "JNDIName", "Name");
			LoginForm login = new LoginForm(new ClientSession("127.0.0.1:0"), form, dbList, "admin", "IRMDB", "en_US");
			// The first answer presses OK, which shows the error box; that box takes the queued
			// OK. The first answer then cancels, so ShowDialog returns.
			var texts = Ui.Run(() => login.ShowDialog(form), f => { Ui.Fill("btnOK", "txtPassword", "admin")(f); Ui.Cancel(f); }, Ui.OK);
			Assert.Equal(new[] { "Login", "Unable to connect to the remote server" }, texts);
		}

		[Fact]
		public void HostLoginMenuLogsInWithoutADialog()
		{
			// No modal dialog opens, so the list of dialog texts is empty.
			Assert.Empty(Ui.Click(form, "mnuHostLogin"));
			Assert.StartsWith("External user: ", Status);
			Assert.Equal(3, Ui.Get<TreeView>(form, "tvFilePlan").Nodes[0].Nodes.Count);
		}

		[Fact]
		public void BrowseExpandsLazilyAndListsTheSelectedNode()
		{
			// Selecting Finance fills the list with its children before the node has been
			// expanded. Expanding it then produces the same children in the tree.
			TreeNode finance = Ui.Select(form, "Classification", "Finance");
			Assert.Equal(new[] { "Invoices 2023", "Budgets" }, Ui.Rows(List));
			finance.Expand();
			Assert.Equal(new[] { "Invoices 2023", "Budgets" }, Ui.Texts(finance));
			// An empty path selects the root, which lists the three views.
			Ui.Select(form);
			Assert.Equal(new[] { "Classification", "Storage", "Retired" }, Ui.Rows(List));
		}

		[Fact]
		public void TreeMenuOfAnEmptyTreeOffersNothing()
		{
			Ui.Get<TreeView>(form, "tvFilePlan").Nodes.Clear();
			// OnPopup is protected, so it is invoked through reflection. This runs the popup
			// handler without showing the menu; with no nodes there is nothing selected to add to.
			typeof(ContextMenu).GetMethod("OnPopup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(Ui.Get<ContextMenu>(form, "cntxtMnuTreeView"), new object[] { EventArgs.Empty });
			Assert.False(Ui.Get<MenuItem>(form, "mnuAddTreeItemTarget").Enabled);
		}

		[Fact]
		public void AddShowsTheNewComponentAndReportsAMissingMandatoryField()
		{
			TreeNode finance = Ui.Select(form, "Classification", "Finance");
			// Three dialogs open in turn: the target picker, which chooses Folder; the component
			// form titled after the parent; and an error box. The first OK with only the title
			// filled produces the "Name is mandatory" box, which is answered with OK. The name is
			// then filled in and the form submitted again.
			var texts = Ui.Click(form, "mnuAddTreeItemTarget", Ui.Fill("btnOK", "lbTargets", "Folder"), f =>
			{
				Ui.Fill("btnOK", "txtFlPlnCmpntTtl", "Contracts 2026")(f);
				Ui.Fill("btnOK", "txtFlPlnCmpntNm", "Contracts")(f);
			}, Ui.OK);
			Assert.Equal(new[] { "Select the Component to Add", "Add to: Finance", "Name is mandatory" }, texts);
			Assert.Contains("Contracts 2026", Ui.Rows(List, 2));
			Assert.Contains("Contracts", Ui.Texts(finance));
		}

		[Fact]
		public void CancellingTheTargetChoiceAddsNothing()
		{
			Ui.Select(form, "Classification", "Finance");
			// Cancelling the picker means no component form ever opens, so only one dialog text is
			// recorded.
			Assert.Equal(new[] { "Select the Component to Add" }, Ui.Click(form, "mnuAddTreeItemTarget", Ui.Cancel));
		}

		[Fact]
		public void EditFromTreeAndListSavesTheFields()
		{
			Ui.Select(form, "Classification", "Finance", "Budgets");
			Ui.Click(form, "mnuEditTreeItem", Ui.Fill("btnOK", "txtFlPlnCmpntNm", "Budgets 2026"));
			// Reselecting Finance reads its children again, so the renamed node can be seen in the
			// tree.
			TreeNode finance = Ui.Select(form, "Classification", "Finance");
			Assert.Contains("Budgets 2026", Ui.Texts(finance));
			// Column 1 of the list holds the name; the edit in the next step changes the title,
			// which is checked in column 2.
			Ui.SelectRows(List, 1, "Invoices 2023");
			Ui.Click(form, "mnuEditListItem", Ui.Fill("btnOK", "txtFlPlnCmpntTtl", "Paid invoices"));
			Assert.Contains("Paid invoices", Ui.Rows(List, 2));
		}

		[Fact]
		public void ViewShowsTheFieldsReadOnly()
		{
			Ui.Select(form, "Classification", "Finance");
			Ui.SelectRows(List, 1, "Budgets");
			Ui.Click(form, "mnuViewListItem", f =>
			{
				// These asserts run inside the dialog's answer. If one fails, Ui.Run cancels the
				// dialog and rethrows the failure after the click returns.
				TextBox name = (TextBox)Ui.Find(f, "txtFlPlnCmpntNm");
				Assert.True(name.ReadOnly);
				Assert.Equal("Budgets", name.Text);
				Ui.Fill("btnOK")(f);
			});
		}

		[Fact]
		public void DeleteFromTreeAndList()
		{
			TreeNode budgets = Ui.Select(form, "Classification", "Finance", "Budgets");
			budgets.Expand();
			Ui.Select(form, "Classification", "Finance", "Budgets", "Budget plan");
			// The only dialog is the Yes/No confirmation, and its text names the component. Once
			// it is deleted, Budgets has no children left.
			Assert.Equal(new[] { "Delete Component: Budget plan" }, Ui.Click(form, "mnuDeleteTreeItem", Ui.Yes));
			Assert.Empty(Ui.Texts(budgets));
			Ui.Select(form, "Classification", "Finance", "Invoices 2023");
			Ui.SelectRows(List, 1, "Invoice 1002");
			Ui.Click(form, "mnuDeleteListItem", Ui.Yes);
			// Invoice 1002 is deleted from the list, so only Invoice 1001 remains.
			Assert.Equal(new[] { "Invoice 1001" }, Ui.Rows(List));
		}

		[Fact]
		public void RefreshShowsChangesMadeElsewhere()
		{
			TreeNode finance = Ui.Select(form, "Classification", "Finance");
			// The component is added through the controller, not the UI, under Finance's ID with
			// definition 2. The tree therefore shows it only after the refresh.
			form.irmFactory.getFilePlanComponentController().addFilePlanComponent(2,
				"<Fields><Field FlPlnCmpntAttrDefColNm='FlPlnCmpntNm'>Grants</Field></Fields>", ((IRMComponent)finance.Tag).FlPlnCmpntID);
			Ui.Click(form, "mnuRefreshTreeItem");
			Assert.Equal(new[] { "Invoices 2023", "Budgets", "Grants" }, Ui.Texts(finance));
		}

		[Fact]
		public void SearchShowsResultsThatLeadBackToTheTree()
		{
			Ui.Select(form, "Classification", "Finance");
			// The lower-case "invoice" with a trailing "%" still matches both invoices.
			Ui.Click(form, "mnuSearchTreeItem", Ui.Fill("btnOK", "lbQueries", "Components by name"), Ui.Fill("btnOK", "txtFlPlnCmpntNm", "invoice 100%"));
			ResultListForm results = Ui.Opened<ResultListForm>();
			ListView lv = (ListView)Ui.Find(results, "lvResults");
			Assert.Equal(new[] { "Invoice 1001", "Invoice 1002" }, Ui.Rows(lv, 0));
			// Starting on tab 2 lets the test show that the double-click switches back to tab 0 as
			// well as selecting the item in the tree.
			Ui.Get<TabControl>(form, "tabControl2").SelectedIndex = 2;
			lv.Items[1].Selected = true;
			Ui.DoubleClick(lv);
			Assert.Equal("Invoice 1002", Ui.Get<TreeView>(form, "tvFilePlan").SelectedNode.Text);
			Assert.Equal(0, Ui.Get<TabControl>(form, "tabControl2").SelectedIndex);
		}

		[Fact]
		public void LifeCycleQueryRunsATaskAndShowsConflicts()
		{
			Ui.Select(form, "Classification");
			// A third dialog asks for the task name. The "%" name pattern together with the
			// reference date scopes the query to the whole Classification view.
			Ui.Click(form, "menuLifeCycleQuery", Ui.Fill("btnOK", "lbQueries", "Life cycle by name"),
				Ui.Fill("btnOK", "txtFlPlnCmpntNm", "%", "txtReferenceDateTo", "2026-06-30"), Ui.Fill("btnOK", "txtTaskName", "June"));
			ListView lv = (ListView)Ui.Find(Ui.Opened<LifeCycleResultListForm>(), "lvResults");
			Assert.Equal(new[] { "Full Path", "Conflict", "Next Phase", "Eligible Date" }, lv.Columns.Cast<ColumnHeader>().Select(c => c.Text));
			ListViewItem budgets = lv.Items.Cast<ListViewItem>().Single(i => i.Text == "FP:Classification/Finance/Budgets");
			// Budgets is the row drawn in red among the results.
			Assert.Equal(System.Drawing.Color.Red, budgets.ForeColor);
			Assert.Contains("FP:Classification/Finance/Invoices 2023/Invoice 1001", Ui.Rows(lv, 0));
		}

		[Fact]
		public void AutoGenAddsTenOfEachAllowedTarget()
		{
			TreeNode finance = Ui.Select(form, "Classification", "Finance");
			Ui.Click(form, "mnuAutoGen");
			// Finance starts with two children, so 22 entries means twenty were added, ten for
			// each of the two targets allowed under Finance.
			Assert.Equal(22, List.Items.Count);
			Assert.Contains("Folder12", Ui.Rows(List));
			Assert.Equal("Record10", Ui.Rows(List).Last());
			Assert.Equal(22, finance.Nodes.Count);
		}

		[Fact]
		public void PutInContainerAddsTheItemsToTheChosenContainer()
		{
			Ui.Select(form, "Classification", "Finance", "Invoices 2023");
			Ui.SelectRows(List, 1, "Invoice 1002");
			var texts = Ui.Click(form, "mnuMigrateLitsItems", f =>
			{
				// The container picker has its own tree, so Select is run against that tree inside
				// the dialog before OK is pressed. A Yes/No confirmation follows, and its text is
				// texts[1].
				Ui.Select((TreeView)Ui.Find(f, "tvFilePlan"), "Storage", "Box A");
				Ui.Fill("btnOK")(f);
			}, Ui.Yes);
			Assert.Equal("Put the Selected Items in the Container: Box A", texts[1]);
			TreeNode box = Ui.Select(form, "Storage", "Box A");
			box.Expand();
			// Box A already held Invoice 1001, so after the move it holds both invoices.
			Assert.Equal(new[] { "Invoice 1001", "Invoice 1002" }, Ui.Texts(box));
		}

		[Fact]
		public void RemoveFromContainerTakesTheItemsOut()
		{
			TreeNode box = Ui.Select(form, "Storage", "Box A");
			Ui.SelectRows(List, 1, "Invoice 1001");
			// Box A starts with only Invoice 1001, so taking it out leaves both the list and the
			// node empty.
			Assert.Equal(new[] { "Remove the Selected Items from the Container: Box A" }, Ui.Click(form, "mnuUnMigrateListItems", Ui.Yes));
			Assert.Empty(Ui.Rows(List));
			Assert.Empty(Ui.Texts(box));
		}

		// Runs a life-cycle task over the whole Classification view and opens the reports tab.
		void RunTask(string name)
		{
			IRMBatchQuery query = new IRMBatchQuery(form.irmFactory.getNavigationController().getSavedQuery(5), form.irmFactory,
				"FP:Classification", true, OptionalFields.REFERENCE_DATE_TO);
			query.Initialize();
			query.getLine(0).FieldElement.InnerText = "Folder";
			query.getLine(1).FieldElement.InnerText = "2026-06-30";
			query.beginTask(name);
			// Tab 1 holds the reports list. The new task's row is found by its name in column 0.
			Ui.Get<TabControl>(form, "tabControl2").SelectedIndex = 1;
			Ui.SelectRows(Reports, 0, name);
		}

		[Fact]
		public void ReportsTabListsTheLifeCycleTasks()
		{
			RunTask("Folders");
			Assert.Equal(new[] { "Folders", "Completed" }, Reports.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(2).Select(s => s.Text));
			// Sub-item 3 holds the raw status -8. Util.makeStatusMsg turns that code into the
			// "Completed" text shown in sub-item 1.
			Assert.Equal("-8", Reports.Items[0].SubItems[3].Text);
		}

		[Fact]
		public void ViewResultsOpensTheTaskResultList()
		{
			RunTask("Folders");
			Ui.Click(form, "mnuViewLifeCycleResults");
			ListView lv = (ListView)Ui.Find(Ui.Opened<LifeCycleResultListForm>(), "lvResults");
			// These three folders are the Folder components the task found under Classification.
			Assert.Equal(new[] { "FP:Classification/Finance/Invoices 2023", "FP:Classification/Finance/Budgets", "FP:Classification/Personnel/Staff files" }, Ui.Rows(lv, 0));
		}

		[Fact]
		public void TransitionStartsATaskOfTheSameName()
		{
			RunTask("Folders");
			Assert.Equal(new[] { "Transition the Life Cycle Result List: Folders" }, Ui.Click(form, "mnuTransitionLifeCycleResults", Ui.Yes));
			IRMList tasks = new IRMList(form.irmFactory.getBatchController().getTaskList(form.irmFactory.getUserController().getUserId()), "TaskID", "TaskName");
			// The transition adds a second task with the same name. The original task keeps type
			// -1, and the new one has type 3.
			Assert.Equal(new[] { "-1 Folders", "3 Folders" }, Enumerable.Range(0, tasks.Count).Select(i => tasks.getAttributeValue(i, "Type") + " " + tasks.Caption(i)));
		}

		[Fact]
		public void ShowTransitionResultsShowsTheLogs()
		{
			RunTask("Folders");
			// Before any transition, the menu only shows a message box.
			Assert.Equal(new[] { "No Transition results for this item" }, Ui.Click(form, "menuViewTransitionResults", Ui.OK));
			Ui.Click(form, "mnuTransitionLifeCycleResults", Ui.Yes);
			Ui.Click(form, "menuViewTransitionResults");
			TransitionResultsForm results = Ui.Opened<TransitionResultsForm>();
			ListView log = (ListView)Ui.Find(results, "lvLog");
			Assert.Equal(new[] { "FP:Classification/Finance/Invoices 2023", "FP:Classification/Personnel/Staff files" }, Ui.Rows(log, 0));
			((ComboBox)Ui.Find(results, "cmbLog")).SelectedIndex = 1;
			Assert.Equal(new[] { "Not transitioned: life cycle conflict" }, Ui.Rows(log, 1));
		}

		[Fact]
		public void DeleteRemovesTheTaskAndItsTransitions()
		{
			RunTask("Folders");
			Ui.Click(form, "mnuTransitionLifeCycleResults", Ui.Yes);
			Ui.Click(form, "mnuDeleteLifeCycleResults", Ui.Yes);
			Assert.Empty(Reports.Items);
			// Deleting the task also removes the transition task it started, so the user's task
			// list is empty.
			Assert.Equal("<List />", form.irmFactory.getBatchController().getTaskList(form.irmFactory.getUserController().getUserId()));
		}

		[Fact]
		public void ServerErrorsAreShownAndLogged()
		{
			Ui.Select(form, "Classification", "Finance");
			// Finance still has children, so after the Yes the server's error appears in a second
			// box. It is also appended to the log box, and Finance stays in the tree.
			var texts = Ui.Click(form, "mnuDeleteTreeItem", Ui.Yes, Ui.OK);
			Assert.Equal("Finance still holds components", texts[1]);
			Assert.Contains("Finance still holds components", Ui.Get<TextBox>(form, "textBox1").Text);
			Assert.Contains("Finance", Ui.Texts(Ui.Select(form, "Classification")));
		}

		[Fact]
		public void TestCodeOnlyWarns()
		{
			string log = Ui.Get<TextBox>(form, "textBox1").Text;
			// Answering No must leave the log text exactly as it was.
			Assert.Equal(new[] { "TEST CODE HERE. This Mehtod will ERASE all logged messages! Do you wish to continue?" }, Ui.Click(form, "mnuTestCode", Ui.No));
			Assert.Equal(log, Ui.Get<TextBox>(form, "textBox1").Text);
		}
	}
}
