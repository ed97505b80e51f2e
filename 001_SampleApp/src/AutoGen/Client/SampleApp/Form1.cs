/*
 * Main window of a Windows Forms client that reads connection settings from the application
 * config, opens a ClientSession to a records server and logs in either through LoginForm or as a
 * host user. After login it fills tvFilePlan with the file plan and loads branches the first time
 * they open, while lvComponents shows the children or views of whichever tree node is selected.
 * The tree and list context menus add, edit, view, delete, search, query and move components
 * through the session's controllers, then refresh the affected branch and list. A Life Cycle
 * Reports tab lists the user's eligibility tasks and can view, transition or delete them, and
 * textBox1 collects log output.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Principal;
using System.Xml;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Configuration;
using com.ibm.gre;
namespace SampleApp
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container picker created the first time items are put in a container and then kept and
		/// reused for later moves rather than rebuilt each time.
		/// </summary>
		private LookUpForm  m_LookUp = null;
		/// <summary>
		/// Helper built in the constructor with this form as both arguments; handlers send web
		/// exceptions, SOAP faults and XML errors through it.
		/// </summary>
		private Util		util;
		/// <summary>
		/// Server session, created by initClientSession only while m_bLoggedIn is false, so a
		/// second login reuses the existing object. Every handler that calls a controller needs it
		/// non-null, which means a login attempt must have run first.
		/// </summary>
		private ClientSession  m_session;
		/// <summary>
		/// Login mode for startup, read from config; Form1_Load passes it to doLogin, while the two
		/// File menu items force one mode or the other.
		/// </summary>
		private bool		m_isHostLogin;
		private string		m_serverNamePort;
		private string		m_databaseName;
		/// <summary>
		/// Key of the data source chosen in initClientSession; reset to null at the start of every
		/// attempt.
		/// </summary>
		private string		m_databaseJNDIName;
		private string		m_language;
		/// <summary>
		/// Windows account name of the process user, sent as the external user id on host login.
		/// </summary>
		private string		m_extUserId;
		private string		m_userName;
		private string		m_hostUserName;
		private string		m_hostPassword;
		/// <summary>
		/// Set true only after a login succeeds and back to false when doLogin catches a web or
		/// SOAP exception. It decides whether initClientSession builds a new session and whether
		/// opening the reports tab redraws it.
		/// </summary>
		private bool		m_bLoggedIn;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.ContextMenu cntxtMnuListView;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem mnuEditListItem;
		private System.Windows.Forms.MenuItem mnuViewListItem;
		private System.Windows.Forms.MenuItem mnuSearchListItem;
		private System.Windows.Forms.MenuItem mnuDeleteListItem;
		private System.Windows.Forms.ContextMenu cntxtMnuTreeView;
		private System.Windows.Forms.MenuItem mnuEditTreeItem;
		private System.Windows.Forms.MenuItem mnuViewTreeItem;
		private System.Windows.Forms.MenuItem mnuDeleteTreeItem;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem mnuSearchTreeItem;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem mnuAutoGen;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabFilePlanExplorer;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.TabPage tabTextPage;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TreeView tvFilePlan;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.ColumnHeader columnHeaderName;
		private System.Windows.Forms.ColumnHeader columnHeaderComponent;
		private System.Windows.Forms.ColumnHeader columnHeaderTitle;
		private System.Windows.Forms.ListView lvComponents;
		private System.Windows.Forms.MenuItem mnuTestCode;
		private System.Windows.Forms.MenuItem menuLifeCycleQuery;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.MenuItem mnuAddTreeItemTarget;
		private System.Windows.Forms.MenuItem mnuAddListItemTarget;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem mnuRefreshTreeItem;
		private System.Windows.Forms.TabPage tabLifeCycleReports;
		private System.Windows.Forms.ListView lvLifeCycleReports;
		private System.Windows.Forms.ContextMenu cntxtMnuBatchList;
		private System.Windows.Forms.MenuItem mnuViewLifeCycleResults;
		private System.Windows.Forms.MenuItem mnuDeleteLifeCycleResults;
		private System.Windows.Forms.MenuItem mnuTransitionLifeCycleResults;
		private System.Windows.Forms.MenuItem menuViewTransitionResults;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem mnuMigrateLitsItems;
		private System.Windows.Forms.MenuItem mnuUnMigrateListItems;
		private System.Windows.Forms.MenuItem mnuLogin;
		private System.Windows.Forms.MenuItem mnuHostLogin;
		/// <summary>
		/// Tree node last acted on, set by AfterSelect and several tree handlers. List handlers
		/// read it as the node the list was filled from, for example as the container in Remove
		/// From Container. It stays null until a node is first selected.
		/// </summary>
		private System.Windows.Forms.TreeNode	m_lastSelectedNode = null;
		/// <summary>
		/// Builds the controls, then reads connection and login settings from appSettings keys
		/// prefixed "Form1." through AppSettingsReader, which throws if a key is missing or cannot
		/// be converted to the requested type. No server call happens here; the first login runs
		/// from Form1_Load.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			util = new Util(this, this);
			AppSettingsReader conf = new AppSettingsReader();
			m_isHostLogin = (bool)conf.GetValue("Form1.m_isHostLogin", typeof(bool));
			m_serverNamePort = (string)conf.GetValue("Form1.m_serverNamePort", typeof(string));
			m_databaseName = (string)conf.GetValue("Form1.m_databaseName", typeof(string));
			m_language = (string)conf.GetValue("Form1.m_language", typeof(string));
			m_userName = (string)conf.GetValue("Form1.m_userName", typeof(string));
			m_hostUserName = (string)conf.GetValue("Form1.m_hostUserName", typeof(string));
			m_hostPassword = (string)conf.GetValue("Form1.m_hostPassword", typeof(string));
			WindowsIdentity windowsUser = WindowsIdentity.GetCurrent();
			m_extUserId = windowsUser.Name;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from
			// the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			AppSettingsReader conf = new AppSettingsReader();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuTestCode = new System.Windows.Forms.MenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.cntxtMnuTreeView = new System.Windows.Forms.ContextMenu();
			this.mnuAddTreeItemTarget = new System.Windows.Forms.MenuItem();
			this.mnuEditTreeItem = new System.Windows.Forms.MenuItem();
			this.mnuViewTreeItem = new System.Windows.Forms.MenuItem();
			this.mnuDeleteTreeItem = new System.Windows.Forms.MenuItem();
			this.mnuRefreshTreeItem = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.mnuSearchTreeItem = new System.Windows.Forms.MenuItem();
			this.menuLifeCycleQuery = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mnuAutoGen = new System.Windows.Forms.MenuItem();
			this.cntxtMnuListView = new System.Windows.Forms.ContextMenu();
			this.mnuAddListItemTarget = new System.Windows.Forms.MenuItem();
			this.mnuEditListItem = new System.Windows.Forms.MenuItem();
			this.mnuViewListItem = new System.Windows.Forms.MenuItem();
			this.mnuDeleteListItem = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.mnuSearchListItem = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuMigrateLitsItems = new System.Windows.Forms.MenuItem();
			this.mnuUnMigrateListItems = new System.Windows.Forms.MenuItem();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabFilePlanExplorer = new System.Windows.Forms.TabPage();
			this.lvComponents = new System.Windows.Forms.ListView();
			this.columnHeaderComponent = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderTitle = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.tvFilePlan = new System.Windows.Forms.TreeView();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.tabLifeCycleReports = new System.Windows.Forms.TabPage();
			this.lvLifeCycleReports = new System.Windows.Forms.ListView();
			this.cntxtMnuBatchList = new System.Windows.Forms.ContextMenu();
			this.mnuViewLifeCycleResults = new System.Windows.Forms.MenuItem();
			this.mnuTransitionLifeCycleResults = new System.Windows.Forms.MenuItem();
			this.menuViewTransitionResults = new System.Windows.Forms.MenuItem();
			this.mnuDeleteLifeCycleResults = new System.Windows.Forms.MenuItem();
			this.tabTextPage = new System.Windows.Forms.TabPage();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.mnuLogin = new System.Windows.Forms.MenuItem();
			this.mnuHostLogin = new System.Windows.Forms.MenuItem();
			this.tabControl2.SuspendLayout();
			this.tabFilePlanExplorer.SuspendLayout();
			this.tabLifeCycleReports.SuspendLayout();
			this.tabTextPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
																					  this.menuItem3});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuLogin,
																					  this.mnuHostLogin});
			this.menuItem1.Text = "File";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuTestCode});
			this.menuItem3.Text = "Tools";
			// 
			// mnuTestCode
			// 
			this.mnuTestCode.Index = 0;
			this.mnuTestCode.Text = "TestCode";
			this.mnuTestCode.Click += new System.EventHandler(this.mnuTestCode_Click);
			// 
			// cntxtMnuTreeView
			// 
			this.cntxtMnuTreeView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.mnuAddTreeItemTarget,
																							 this.mnuEditTreeItem,
																							 this.mnuViewTreeItem,
																							 this.mnuDeleteTreeItem,
																							 this.mnuRefreshTreeItem,
																							 this.menuItem8,
																							 this.mnuSearchTreeItem,
																							 this.menuLifeCycleQuery,
																							 this.menuItem6,
																							 this.mnuAutoGen});
			this.cntxtMnuTreeView.Popup += new System.EventHandler(this.cntxtMnuTreeView_Popup);
			// 
			// mnuAddTreeItemTarget
			// 
			this.mnuAddTreeItemTarget.Index = 0;
			this.mnuAddTreeItemTarget.Text = "Add";
			this.mnuAddTreeItemTarget.Click += new System.EventHandler(this.mnuAddTreeItemTarget_Click);
			// 
			// mnuEditTreeItem
			// 
			this.mnuEditTreeItem.Index = 1;
			this.mnuEditTreeItem.Text = "Edit";
			this.mnuEditTreeItem.Click += new System.EventHandler(this.mnuEditTreeItem_Click);
			// 
			// mnuViewTreeItem
			// 
			this.mnuViewTreeItem.Index = 2;
			this.mnuViewTreeItem.Text = "View";
			this.mnuViewTreeItem.Click += new System.EventHandler(this.mnuViewTreeItem_Click);
			// 
			// mnuDeleteTreeItem
			// 
			this.mnuDeleteTreeItem.Index = 3;
			this.mnuDeleteTreeItem.Text = "Delete";
			this.mnuDeleteTreeItem.Click += new System.EventHandler(this.mnuDeleteTreeItem_Click);
			// 
			// mnuRefreshTreeItem
			// 
			this.mnuRefreshTreeItem.Index = 4;
			this.mnuRefreshTreeItem.Text = "Refresh";
			this.mnuRefreshTreeItem.Click += new System.EventHandler(this.mnuRefreshTreeItem_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 5;
			this.menuItem8.Text = "-";
			// 
			// mnuSearchTreeItem
			// 
			this.mnuSearchTreeItem.Index = 6;
			this.mnuSearchTreeItem.Text = "Search...";
			this.mnuSearchTreeItem.Click += new System.EventHandler(this.mnuSearchTreeItem_Click);
			// 
			// menuLifeCycleQuery
			// 
			this.menuLifeCycleQuery.Index = 7;
			this.menuLifeCycleQuery.Text = "Life Cycle Query...";
			this.menuLifeCycleQuery.Click += new System.EventHandler(this.menuLifeCycleQuery_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 8;
			this.menuItem6.Text = "-";
			// 
			// mnuAutoGen
			// 
			this.mnuAutoGen.Index = 9;
			this.mnuAutoGen.Text = "AutoGen";
			this.mnuAutoGen.Click += new System.EventHandler(this.mnuAutoGen_Click);
			// 
			// cntxtMnuListView
			// 
			this.cntxtMnuListView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.mnuAddListItemTarget,
																							 this.mnuEditListItem,
																							 this.mnuViewListItem,
																							 this.mnuDeleteListItem,
																							 this.menuItem9,
																							 this.mnuSearchListItem,
																							 this.menuItem4,
																							 this.mnuMigrateLitsItems,
																							 this.mnuUnMigrateListItems});
			this.cntxtMnuListView.Popup += new System.EventHandler(this.cntxtMnuListView_Popup);
			// 
			// mnuAddListItemTarget
			// 
			this.mnuAddListItemTarget.Index = 0;
			this.mnuAddListItemTarget.Text = "Add";
			// 
			// mnuEditListItem
			// 
			this.mnuEditListItem.Index = 1;
			this.mnuEditListItem.Text = "Edit";
			this.mnuEditListItem.Click += new System.EventHandler(this.mnuEditListItem_Click);
			// 
			// mnuViewListItem
			// 
			this.mnuViewListItem.Index = 2;
			this.mnuViewListItem.Text = "View";
			this.mnuViewListItem.Click += new System.EventHandler(this.mnuViewListItem_Click);
			// 
			// mnuDeleteListItem
			// 
			this.mnuDeleteListItem.Index = 3;
			this.mnuDeleteListItem.Text = "Delete";
			this.mnuDeleteListItem.Click += new System.EventHandler(this.mnuDeleteListItem_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 4;
			this.menuItem9.Text = "-";
			// 
			// mnuSearchListItem
			// 
			this.mnuSearchListItem.Index = 5;
			this.mnuSearchListItem.Text = "Search...";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 6;
			this.menuItem4.Text = "-";
			// 
			// mnuMigrateLitsItems
			// 
			this.mnuMigrateLitsItems.Index = 7;
			this.mnuMigrateLitsItems.Text = "Put in Container";
			this.mnuMigrateLitsItems.Click += new System.EventHandler(this.mnuMigrateLitsItems_Click);
			// 
			// mnuUnMigrateListItems
			// 
			this.mnuUnMigrateListItems.Index = 8;
			this.mnuUnMigrateListItems.Text = "Remove From Container";
			this.mnuUnMigrateListItems.Click += new System.EventHandler(this.mnuUnMigrateListItems_Click);
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.tabFilePlanExplorer,
																					  this.tabLifeCycleReports,
																					  this.tabTextPage});
			this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl2.Location = new System.Drawing.Point(0, 0);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(792, 585);
			this.tabControl2.TabIndex = 8;
			this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
			// 
			// tabFilePlanExplorer
			// 
			this.tabFilePlanExplorer.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.lvComponents,
																							  this.splitter2,
																							  this.tvFilePlan,
																							  this.splitter1});
			this.tabFilePlanExplorer.Location = new System.Drawing.Point(4, 22);
			this.tabFilePlanExplorer.Name = "tabFilePlanExplorer";
			this.tabFilePlanExplorer.Size = new System.Drawing.Size(784, 559);
			this.tabFilePlanExplorer.TabIndex = 0;
			this.tabFilePlanExplorer.Text = "File Plan Explorer";
			// 
			// lvComponents
			// 
			this.lvComponents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						   this.columnHeaderComponent,
																						   this.columnHeaderName,
																						   this.columnHeaderTitle});
			this.lvComponents.ContextMenu = this.cntxtMnuListView;
			this.lvComponents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvComponents.FullRowSelect = true;
			this.lvComponents.Location = new System.Drawing.Point(198, 0);
			this.lvComponents.Name = "lvComponents";
			this.lvComponents.Size = new System.Drawing.Size(586, 559);
			this.lvComponents.SmallImageList = this.imageList1;
			this.lvComponents.TabIndex = 3;
			this.lvComponents.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderComponent
			// 
			this.columnHeaderComponent.Text = "Component";
			this.columnHeaderComponent.Width = 100;
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Text = "Name";
			this.columnHeaderName.Width = 100;
			// 
			// columnHeaderTitle
			// 
			this.columnHeaderTitle.Text = "Title";
			this.columnHeaderTitle.Width = 500;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(195, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 559);
			this.splitter2.TabIndex = 2;
			this.splitter2.TabStop = false;
			// 
			// tvFilePlan
			// 
			this.tvFilePlan.ContextMenu = this.cntxtMnuTreeView;
			this.tvFilePlan.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvFilePlan.ImageList = this.imageList1;
			this.tvFilePlan.Location = new System.Drawing.Point(3, 0);
			this.tvFilePlan.Name = "tvFilePlan";
			this.tvFilePlan.Size = new System.Drawing.Size(192, 559);
			this.tvFilePlan.TabIndex = 1;
			this.tvFilePlan.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFilePlan_AfterSelect);
			this.tvFilePlan.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvFilePlan_BeforeExpand);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 559);
			this.splitter1.TabIndex = 0;
			this.splitter1.TabStop = false;
			// 
			// tabLifeCycleReports
			// 
			this.tabLifeCycleReports.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.lvLifeCycleReports});
			this.tabLifeCycleReports.Location = new System.Drawing.Point(4, 22);
			this.tabLifeCycleReports.Name = "tabLifeCycleReports";
			this.tabLifeCycleReports.Size = new System.Drawing.Size(784, 559);
			this.tabLifeCycleReports.TabIndex = 2;
			this.tabLifeCycleReports.Text = "Life Cycle Reports";
			// 
			// lvLifeCycleReports
			// 
			this.lvLifeCycleReports.ContextMenu = this.cntxtMnuBatchList;
			this.lvLifeCycleReports.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvLifeCycleReports.FullRowSelect = true;
			this.lvLifeCycleReports.Location = new System.Drawing.Point(0, 0);
			this.lvLifeCycleReports.Name = "lvLifeCycleReports";
			this.lvLifeCycleReports.Size = new System.Drawing.Size(784, 559);
			this.lvLifeCycleReports.TabIndex = 0;
			this.lvLifeCycleReports.View = System.Windows.Forms.View.Details;
			// 
			// cntxtMnuBatchList
			// 
			this.cntxtMnuBatchList.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							  this.mnuViewLifeCycleResults,
																							  this.mnuTransitionLifeCycleResults,
																							  this.menuViewTransitionResults,
																							  this.mnuDeleteLifeCycleResults});
			// 
			// mnuViewLifeCycleResults
			// 
			this.mnuViewLifeCycleResults.Index = 0;
			this.mnuViewLifeCycleResults.Text = "View Results";
			this.mnuViewLifeCycleResults.Click += new System.EventHandler(this.mnuViewLifeCycleResults_Click);
			// 
			// mnuTransitionLifeCycleResults
			// 
			this.mnuTransitionLifeCycleResults.Index = 1;
			this.mnuTransitionLifeCycleResults.Text = "Transition";
			this.mnuTransitionLifeCycleResults.Click += new System.EventHandler(this.mnuTransitionLifeCycleResults_Click);
			// 
			// menuViewTransitionResults
			// 
			this.menuViewTransitionResults.Index = 2;
			this.menuViewTransitionResults.Text = "Show Transition Results...";
			this.menuViewTransitionResults.Click += new System.EventHandler(this.menuViewTransitionResults_Click);
			// 
			// mnuDeleteLifeCycleResults
			// 
			this.mnuDeleteLifeCycleResults.Index = 3;
			this.mnuDeleteLifeCycleResults.Text = "Delete";
			this.mnuDeleteLifeCycleResults.Click += new System.EventHandler(this.mnuDeleteLifeCycleResults_Click);
			// 
			// tabTextPage
			// 
			this.tabTextPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.textBox1});
			this.tabTextPage.Location = new System.Drawing.Point(4, 22);
			this.tabTextPage.Name = "tabTextPage";
			this.tabTextPage.Size = new System.Drawing.Size(784, 559);
			this.tabTextPage.TabIndex = 1;
			this.tabTextPage.Text = "Log Messages";
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Location = new System.Drawing.Point(0, 0);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.Size = new System.Drawing.Size(784, 559);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "";
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 563);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.ShowPanels = false;
			this.statusBar1.Size = new System.Drawing.Size(792, 22);
			this.statusBar1.TabIndex = 9;
			this.statusBar1.Text = "statusBar1";
			// 
			// mnuLogin
			// 
			this.mnuLogin.Index = 0;
			this.mnuLogin.Text = "Login";
			this.mnuLogin.Click += new System.EventHandler(this.mnuLogin_Click);
			// 
			// mnuHostLogin
			// 
			this.mnuHostLogin.Index = 1;
			this.mnuHostLogin.Text = "Host Login";
			this.mnuHostLogin.Click += new System.EventHandler(this.mnuHostLogin_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 585);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.statusBar1,
																		  this.tabControl2});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = ((string)(conf.GetValue("Form1.Text", typeof(string))));
			this.Load += new System.EventHandler(this.Form1_Load);
			this.tabControl2.ResumeLayout(false);
			this.tabFilePlanExplorer.ResumeLayout(false);
			this.tabLifeCycleReports.ResumeLayout(false);
			this.tabTextPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop on this form; closing it ends the application.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Gives other windows that hold this form the current session; it returns null before the
		/// first login attempt.
		/// </summary>
		public ClientSession irmFactory
		{
			get{return m_session;}
		}

		/// <summary>
		/// Lets other windows bring the File Plan Explorer tab, with its tree and list, to the
		/// front.
		/// </summary>
		public void SetFilePlanTabActive()
		{
			this.tabControl2.SelectedTab = this.tabFilePlanExplorer;
		}

		/// <summary>
		/// Walks the tree to one component and selects it. The server returns the component's full
		/// path in the view; the configured prefix is stripped and the rest split on the configured
		/// delimiter, giving one name per tree level. The first name is matched among the children
		/// of the top tree node, and each later name among the children of the previous match, with
		/// each branch loaded or re-read before it is searched. If a level has no match the walk
		/// stops, leaving the tree expanded down to the last match.
		/// </summary>
		public void FindTreeNode(long nFlPnCmpntId, int viewId, long fplnCmpntDefId)
		{
			// If incoming viewId is zero find the viewId from the component definition id
			if ((viewId == 0) && (fplnCmpntDefId != 0))
			{
				// A zero view id is resolved from the component definition, taking the PrmViewID
				// key of the first entry returned; Convert.ToInt32 throws if that key is not
				// numeric.
				string retXml = m_session.getDefinitionController().getComponentDefinitionById(fplnCmpntDefId);
				IRMList irmViewIdList = new IRMList(retXml, "PrmViewID", "FlPlnViewNm");
				string viewIdStr = irmViewIdList.PrimaryKey(0);
				viewId = Convert.ToInt32(viewIdStr);
			}
			// couldn't find a viewId so return
			if (viewId == 0)
				return;
			// Get Full path for the component
			string fullPath = getFullPath(nFlPnCmpntId, viewId);
			// Break up the full path to search the tree
			string fulpathPrefix = m_session.getConfigurationController().getEngineConfigValue("sysFullPathPrefix", 0);
			string fulpathDelimiter = m_session.getConfigurationController().getEngineConfigValue("sysFullPathLevelDelimiter", 0);
			// Replace removes every occurrence of the prefix, not only a leading one. For example,
			// with prefix "P:" and delimiter "/", "P:View/Folder/Sub" becomes "View/Folder/Sub"
			// and then levels {"View", "Folder", "Sub"}.
			string treeLookUpPath = fullPath.Replace(fulpathPrefix, "");
			// A delimiter of several characters splits on each of those characters separately, not
			// on the whole sequence.
			char[] delimiter = fulpathDelimiter.ToCharArray();
			string[] pathLevels = treeLookUpPath.Split(delimiter);
			// Expand the file plan tree to the last level
			TreeNode tn = null;
			// Look for the starting node
			string cmpName = pathLevels[0];
			// The tree must already have a top node, whose children form the first path level. The
			// loop does not break, so if several children share the name the last one wins.
			TreeNodeCollection tnc = this.tvFilePlan.Nodes[0].Nodes;
			for (int i = 0; i < tnc.Count; i++)
			{
				if (cmpName == tnc[i].Text)
					tn = tnc[i];
			}
			if (tn == null)
				return;
			// tn is going to be the root view(level1) at this point
			for( int level = 1; level < pathLevels.Length; level++)
			{
				IRMComponent fpComponent = (IRMComponent)tn.Tag;
				cmpName = pathLevels[level];
				// Case where there is no lazy load - probably shouldn't happen
				bool bTreeNodeRefreshed = false;
				int nNodeCount = tn.Nodes.Count;
				if((nNodeCount == 1) && (tn.FirstNode.Tag == null))
				{
					CommonTasks.addTargetList(this.m_session, tn, fpComponent.FlPlnViewID, fpComponent.FlPlnCmpntID);
					bTreeNodeRefreshed = true;
				}
				if (bTreeNodeRefreshed == false)
					CommonTasks.Refresh(this.m_session, tn, fpComponent.FlPlnViewID, fpComponent.FlPlnCmpntID, false, false);				
				// Expanding raises tvFilePlan_BeforeExpand, which only loads again if the
				// temporary entry is still the sole child.
				tn.Expand();
				// set to the actual children not the lazy load indicator
				nNodeCount = tn.Nodes.Count;
				TreeNode parentNode = tn;
				for( int j = 0; j < nNodeCount; j++)
				{
					if( tn.Nodes[j].Text == cmpName )
					{
						tn = tn.Nodes[j];
						fpComponent = (IRMComponent)tn.Tag;
						if( level == pathLevels.Length-1 ) // Found the last node - load the list view if not already there
						{
							tn.EnsureVisible();
							this.tvFilePlan.SelectedNode = tn;
							// Only the final level fills the list view; intermediate matches are
							// just expanded and descended into.
							CommonTasks.DisplayTargetList(this.m_session, this.lvComponents, fpComponent.FlPlnViewID, fpComponent.FlPlnCmpntID);
						}	
						break; // go for level+1
					}

				}
				// tn still equal to parentNode means no child had the name at this level, so the
				// walk ends here.
				if (tn == parentNode) // level not found
					return;

			}
		}
		#region GUI Events
		/// <summary>
		/// Writes a location header on a new line, then the message on the next line indented by a
		/// tab, to the Log Messages tab.
		/// </summary>
		public void log(string location, string msg)
		{
			textBox1.AppendText("\r\n"+location+"\r\n\t"+msg);
		}

		/// <summary>
		/// Appends the text exactly as given, with no line break added.
		/// </summary>
		public void appendText(string msg)
		{
			textBox1.AppendText(msg);
		}

		/// <summary>
		/// Connects and logs in. The data source list is searched by caption for the configured
		/// database name; if no source matches, the first source is used and m_databaseName is
		/// overwritten so later attempts ask for it. Host login sends the Windows user and the
		/// configured host credentials directly, while the other mode shows LoginForm with the
		/// session and source list and succeeds only on OK. Returns false when the server lists no
		/// sources or the dialog is cancelled; server exceptions propagate to doLogin.
		/// </summary>
		private bool initClientSession(bool isHostLogin)
		{
			bool bDefaultDatabase = false;
			m_databaseJNDIName = null;

			if(!m_bLoggedIn)
				m_session = new ClientSession(m_serverNamePort);

			string retXml = m_session.getDataSourceList();
			// JNDIName is passed as the key attribute and Name as the caption attribute; the loop
			// below compares captions and stores the matching key.
			IRMList irmlist = new IRMList(retXml, "JNDIName", "Name");
			if(irmlist.Count > 0)
			{
				for(int i = 0; i < irmlist.Count; i++)
				{
					string dbName = irmlist.Caption(i);
					// Exact, case-sensitive comparison; the first source with that name is taken
					// even if names repeat.
					if(dbName.Equals(m_databaseName))
					{
						m_databaseJNDIName = irmlist.PrimaryKey(i);
						bDefaultDatabase = true;
						break;
					}
				}
				if (!bDefaultDatabase)
				{
					string nonDefaultDBName = m_databaseName;
					// Example: config names "X" while the server lists "A" then "B"; the session
					// uses "A", the message reports "X" was not found, and m_databaseName becomes
					// "A".
					m_databaseName = irmlist.Caption(0);
					m_databaseJNDIName = irmlist.PrimaryKey(0);
					MessageBox.Show("The Database: " + nonDefaultDBName + " was not found in the list of available databases. Using the first available database: " + m_databaseName);
				}
				if ( isHostLogin)
				{
					m_session.hostLogin(m_extUserId, "QAHost", m_hostUserName, m_hostPassword, m_databaseJNDIName, "", m_language);
					this.statusBar1.Text = "External user: " + m_extUserId + "\r\nServer : " + m_serverNamePort + "\r\ndatabase JNDIName: " + m_databaseJNDIName;
					// Reached only if hostLogin returned without throwing; an exception skips this
					// and reaches doLogin's handlers.
					m_bLoggedIn = true;
					return true;
				}
				else
				{
					LoginForm loginForm = new LoginForm(this.m_session, this, irmlist, m_userName, m_databaseName, m_language);
					if(loginForm.ShowDialog(this) == DialogResult.OK)
					{
						m_bLoggedIn = true;
						this.statusBar1.Text = "Internal User: " + loginForm.SelectedUserName + "\r\nServer : " + m_serverNamePort + "\r\ndatabase JNDIName: " + loginForm.SelectedDatabaseName;
						return true;
					}
					else
						return false;
				}
			}
			else
			{
				util.log("No database information");
				return false;
			}
		}
			
		/// <summary>
		/// Asks for confirmation, then deletes the component on the server. Returns true only when
		/// the user chose Yes and the call succeeded; a web exception is logged and a SOAP fault is
		/// logged and shown, and both return false so the caller leaves the tree node in place.
		/// </summary>
		private bool DeleteFilePlanComponent(long nFlPlnCmpntID, string strFlPlnCmpntNm)
		{
			string strDeleteOp = "Delete Component: " + strFlPlnCmpntNm;
			if(MessageBox.Show(this, strDeleteOp, 
				"Component Operations",
				MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				try
				{
					m_session.getFilePlanComponentController().deleteFilePlanComponent(nFlPlnCmpntID, 1);
					return true;
				}
				catch(System.Net.WebException e){util.logWebException(e);}
				catch(SoapException e){util.handleSoapException(e, false);util.showSoapException(e);}
			}
			return false;
		}

		/// <summary>
		/// Same confirm-then-delete flow as DeleteFilePlanComponent, but removes a whole file plan
		/// view through the design controller.
		/// </summary>
		private bool DeleteFilePlanView(int nFlPlnViewID, string strFlPlnViewNm)
		{

			string strDeleteOp = "Delete View: " + strFlPlnViewNm;
			if(MessageBox.Show(this, strDeleteOp, 
				"Component Operations",
				MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				try
				{
					m_session.getFilePlanDesignController().deleteFilePlanView(nFlPlnViewID);
					return true;
				}
				catch(System.Net.WebException e){util.logWebException(e);}
				catch(SoapException e){util.handleSoapException(e, false);util.showSoapException(e);}
			}
			return false;
		}

		/// <summary>
		/// Asks the navigation controller for the component's path in the given view with the
		/// BY_NAME naming option; FindTreeNode splits the result into tree levels and the search
		/// handlers pass it as the query's path.
		/// </summary>
		private string getFullPath(long nFlPlnCmpntID, int nFlPlnViewID) {
			return this.m_session.getNavigationController().getFullPathById(nFlPlnCmpntID, nFlPlnViewID, (int)IRMConstants.DualNamingOptions.BY_NAME);
		}

		private void ExecuteQuery(byte queryType)
		{
		}

		/// <summary>
		/// Creates ten new children for each target definition the server allows under the
		/// component.
		/// </summary>
		private void autoGen(IRMComponent irm)
		{
			this.addFilePlanComponents(irm.FlPlnCmpntID, irm.FlPlnViewID, 10);
		}
		#endregion

		#region FilePlan Events
		/// <summary>
		/// Fills the list from the selected node: component and view-indicator nodes show their
		/// children, the Files root shows the list of views, and any other node empties the list.
		/// The node is also recorded in m_lastSelectedNode for the list handlers.
		/// </summary>
		private void tvFilePlan_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			IRMComponent irmComponent = (IRMComponent)tvFilePlan.SelectedNode.Tag;
			m_lastSelectedNode = tvFilePlan.SelectedNode;
			if(irmComponent.FlPlnCmpntDefID > 0 || irmComponent.FlPlnCmpntDefID == (int)IRMConstants.ComponentDefinitionTypes.FILE_PLAN_VIEW)
				// Element is either a component or a File Indicator node (which is a primary view ID)
				CommonTasks.DisplayTargetList(this.m_session, this.lvComponents, irmComponent.FlPlnViewID, irmComponent.FlPlnCmpntID);
			else
				if(irmComponent.FlPlnCmpntDefID == IRMComponent.ROOT)
			{
				// Files(=1) root node has been selected.
				this.DisplayViewList(false);
			}
			else
			{
				// Classification root node selected
				this.lvComponents.Items.Clear();
			}

		}
		/// <summary>
		/// Deletes a component (positive definition id) or a view-indicator node, removing the tree
		/// node only after the server call succeeds. The list is cleared, columns included, even
		/// when the user declines or the delete fails, and other node kinds get only that clearing.
		/// </summary>
		private void mnuDeleteTreeItem_Click(object sender, System.EventArgs e)
		{
			IRMComponent irmComponent = (IRMComponent)tvFilePlan.SelectedNode.Tag;
			if(irmComponent.FlPlnCmpntDefID > 0)
			{
				if(this.DeleteFilePlanComponent(irmComponent.FlPlnCmpntID, irmComponent.FlPlnCmpntNm))
					this.tvFilePlan.SelectedNode.Remove();
			}
			else
			{
				// File Indicator node (which is a primary view ID)
				if(irmComponent.FlPlnCmpntDefID == (int)IRMConstants.ComponentDefinitionTypes.FILE_PLAN_VIEW)
				{
					if(this.DeleteFilePlanView(irmComponent.FlPlnViewID, irmComponent.FlPlnViewNm))
						this.tvFilePlan.SelectedNode.Remove();
				}
			}	
			this.lvComponents.Items.Clear();
			this.lvComponents.Columns.Clear();
		}

		/// <summary>
		/// Runs a life cycle query scoped to the selected node. The user picks a saved query, fills
		/// its parameters in QueryForm, and IRMTaskResultsForm supplies a task id and result list.
		/// Four columns are added to that list before it is shown in a non-modal
		/// LifeCycleResultListForm; cancelling any dialog ends the handler with nothing changed.
		/// </summary>
		private void menuLifeCycleQuery_Click(object sender, System.EventArgs e)
		{
			IRMComponent irmComponent = (IRMComponent)tvFilePlan.SelectedNode.Tag;
			m_lastSelectedNode = tvFilePlan.SelectedNode;
			string strXml;
			SavedSearchesForm savedSearchesForm = new SavedSearchesForm(this.m_session, (int)IRMConstants.QueryTypes.LIFE_CYCLE); 
			if(savedSearchesForm.ShowDialog(this) == DialogResult.OK)
				strXml = savedSearchesForm.XMLQuery;
			else
				return;

			// A node with view id 0 passes an empty path rather than asking the server for one.
			string nameFullPath = "";
			// the name of the view should be in the full path since in attempting to acquire the file plan location of the components selected
			// to execute the query on, it has been observed that user would either belong to different
			// views of the file plan component due to which we will not be able to figure out the nameFullPath
			// in terms of relative path and hence pass the xml to run the queries on only. Since it does not really matter to which view the
			// user belongs to having to do with the query we will keep nameFullPath as the full path including the primary view name.
			if(irmComponent.FlPlnViewID != 0)
				nameFullPath = getFullPath(irmComponent.FlPlnCmpntID, irmComponent.FlPlnViewID);
			

			// Case where searching a folder, volume or thread's data top-level
			IRMBatchQuery irmQuery = new IRMBatchQuery(strXml, m_session, nameFullPath, true, OptionalFields.REFERENCE_DATE_TO);
 			irmQuery.Initialize();
			QueryForm frmQuery = new QueryForm(this, irmQuery, 
										"Fill in all the parameter values to complete the following Life Cycle Query.", 2);
			if(frmQuery.ShowDialog(this) == DialogResult.OK)
			{
				IRMTaskResultsForm irmTaskResultsForm = new IRMTaskResultsForm(frmQuery.getIRMBatchQuery());
				if(irmTaskResultsForm.ShowDialog(this) == DialogResult.OK)
				{
					// The explicit cast throws if the form's result list is some other type.
					IRMLifeCycleResultList irmLCRL = (IRMLifeCycleResultList)irmTaskResultsForm.LifeCycleResultList;
					string strTaskID = irmTaskResultsForm.TaskID;
					irmLCRL.AddColumn("NameFullPath");
					irmLCRL.AddColumn("Conflict");
					irmLCRL.AddColumn("NextEligiblePhaseName");
					irmLCRL.AddColumn("NextEligiblePhaseDate");

					// The view id of the node the query was launched from goes to the result form.
					LifeCycleResultListForm lifeCycleResultListForm = new LifeCycleResultListForm(strTaskID, this.m_session, this, irmLCRL, irmComponent.FlPlnViewID, true);
					lifeCycleResultListForm.Show();
				}
			}
		}

		/// <summary>
		/// Same flow as the life cycle query, but with an advanced saved search and IRMQuery; after
		/// QueryForm returns OK the results are shown in a non-modal ResultListForm.
		/// </summary>
		private void mnuSearchTreeItem_Click(object sender, System.EventArgs e)
		{
			IRMComponent irmComponent = (IRMComponent)tvFilePlan.SelectedNode.Tag;
			m_lastSelectedNode = tvFilePlan.SelectedNode;
			string strXml;
			SavedSearchesForm savedSearchesForm = new SavedSearchesForm(this.m_session, (int)IRMConstants.QueryTypes.ADVANCED); 
			if(savedSearchesForm.ShowDialog(this) == DialogResult.OK)
				strXml = savedSearchesForm.XMLQuery;
			else
				return;

			string nameFullPath = "";
			// the name of the view should be in the full path since in attempting to acquire the file plan location of the components selected
			// to execute the query on, it has been observed that user would either belong to different
			// views of the file plan component due to which we will not be able to figure out the nameFullPath
			// in terms of relative path and hence pass the xml to run the queries on only. Since it does not really matter to which view the
			// user belongs to having to do with the query we will keep nameFullPath as the full path including the primary view name.
			if(irmComponent.FlPlnViewID != 0)
				nameFullPath = getFullPath(irmComponent.FlPlnCmpntID, irmComponent.FlPlnViewID);
			

			// Case where searching a folder, volume or thread's data top-level
			IRMQuery irmQuery = new IRMQuery(strXml, m_session, nameFullPath, true);
 			irmQuery.Initialize();
			QueryForm frmQuery = new QueryForm(this, irmQuery, "Fill in all the parameter values to complete the following Query.", 2);
			if(frmQuery.ShowDialog(this) == DialogResult.OK)
			{
				// irmQuery is the same object that was handed to QueryForm, so the result list is
				// built from it after the dialog has closed.
				IRMResultList resultList = new IRMResultList(irmQuery);
				ResultListForm resultListForm = new ResultListForm(m_session, this, resultList, irmComponent.FlPlnViewID);
				resultListForm.Show();
			}


		}
			
		/// <summary>
		/// Adds a child under the selected component or view node. The server's allowed targets are
		/// filtered to those whose PrmViewID equals the node's view; with several left the user
		/// picks one, with one it is used directly, and with none a message is shown. A blank
		/// component for the chosen target goes to ComponentForm with security fields hidden and
		/// inactive and the id and date fields hidden and read-only; on OK the list and the node's
		/// branch are redrawn.
		/// </summary>
		private void mnuAddTreeItemTarget_Click(object sender, System.EventArgs e)
		{
			IRMComponent irmComponent = (IRMComponent)tvFilePlan.SelectedNode.Tag;
			m_lastSelectedNode = tvFilePlan.SelectedNode;
			if(irmComponent.FlPlnCmpntDefID == IRMComponent.ROOT)
			{
				// Files(=1) root node has been selected.
				MessageBox.Show("Add View - Code under construction");
			}
	
			if(irmComponent.FlPlnCmpntDefID > 0 || irmComponent.FlPlnCmpntDefID == (int)IRMConstants.ComponentDefinitionTypes.FILE_PLAN_VIEW)
			{
				// Element is either a component or a File Indicator node (which is a primary view ID)

				string retXML = this.m_session.getFilePlanComponentController().getAllowedTargetList(irmComponent.FlPlnCmpntID, irmComponent.FlPlnViewID);
				IRMList irmList = new IRMList(retXML, "FlPlnCmpntDefTgtID", "FlPlnCmpntDefNm");

				// Walks backwards so removeItem never shifts an entry not yet visited. Example:
				// entries in views 5, 7, 5 with the node in view 5; index 2 stays, index 1 is
				// removed, index 0 stays.
				for (int i = irmList.Count-1; i > -1; --i)
				{
					int viewIdFromIRMList = Convert.ToInt32(irmList.getAttributeValue(i, "PrmViewID"));
					if(viewIdFromIRMList != irmComponent.FlPlnViewID )   // not the view being used, so get rid of it
						irmList.removeItem(i);
				}

				if(irmList.Count > 0)
				{
					long defTgtId = 0;
					if(irmList.Count > 1)
					{
						AllowedTargetsForm atForm = new AllowedTargetsForm(irmList); 
						if(atForm.ShowDialog(this) == DialogResult.OK)
							defTgtId = atForm.FlPlnCmpntDefTgtID;
						else
							return;
					}
					else{
						string strDefTgtID = irmList.PrimaryKey(0);
						defTgtId = Convert.ToInt32(strDefTgtID);
					}

					string retXml = this.m_session.getTemplateController().getNewComponent(defTgtId, 0, 0, (int)IRMConstants.TemplateOptions.EXPAND_LISTS_AND_PROFILE_FIELDS);

					IRMFields fields = new IRMFields(retXml);
					fields.hideSecurityFields();
					fields.inactivateSecurityFields();
					fields.setVisabilityByFlPlnCmpntAttrDefColNm("FlPlnCmpntID", false);
					fields.setVisabilityByFlPlnCmpntAttrDefColNm("LastAddtnDt", false);
					fields.setVisabilityByFlPlnCmpntAttrDefColNm("LastRtrvDt", false);
					fields.setActiveStateByFlPlnCmpntAttrDefColNm("FlPlnCmpntID", false);
					fields.setActiveStateByFlPlnCmpntAttrDefColNm("LastAddtnDt", false);
					fields.setActiveStateByFlPlnCmpntAttrDefColNm("LastRtrvDt", false);
					// This handler passes 1 to ComponentForm, while both edit handlers pass 2.
					ComponentForm compForm = new ComponentForm(this.m_session, irmComponent, this, fields, 1);

					if(compForm.ShowDialog(this) == DialogResult.OK)
					{
						CommonTasks.DisplayTargetList(this.m_session, this.lvComponents, irmComponent.FlPlnViewID, irmComponent.FlPlnCmpntID);
						// Refreshing the selected node keeps the tree branch in step with the list
						// just redrawn.
						CommonTasks.Refresh(m_session, tvFilePlan.SelectedNode, irmComponent.FlPlnViewID, irmComponent.FlPlnCmpntID, false, false);
					}

				}
				else
					MessageBox.Show("There are no Add Relationships defined for this Source");
			}
		}		
		
		/// <summary>
		/// Edits the selected component in ComponentForm with the same field masking as Add. After
		/// OK the node is removed and its parent branch re-read through CommonTasks.Refresh rather
		/// than updated in place, so this path relies on the edited node having a parent.
		/// </summary>
		private void mnuEditTreeItem_Click(object sender, System.EventArgs e)
		{
			IRMComponent irmComponent = (IRMComponent)tvFilePlan.SelectedNode.Tag;
			m_lastSelectedNode = tvFilePlan.SelectedNode;
			if(irmComponent.FlPlnCmpntDefID == IRMComponent.ROOT)
			{
				// Files(=1) root node has been selected.
				MessageBox.Show("Add View - Code under construction");
			}
	
			if(irmComponent.FlPlnCmpntDefID > 0 || irmComponent.FlPlnCmpntDefID == (int)IRMConstants.ComponentDefinitionTypes.FILE_PLAN_VIEW)
			{
				string retXml = this.m_session.getTemplateController().getFilePlanComponent(irmComponent.FlPlnCmpntID, 0, (int)IRMConstants.TemplateOptions.EXPAND_LISTS_AND_PROFILE_FIELDS);

				IRMFields fields = new IRMFields(retXml);
				fields.hideSecurityFields();
				fields.inactivateSecurityFields();
				fields.setVisabilityByFlPlnCmpntAttrDefColNm("FlPlnCmpntID", false);
				fields.setVisabilityByFlPlnCmpntAttrDefColNm("LastAddtnDt", false);
				fields.setVisabilityByFlPlnCmpntAttrDefColNm("LastRtrvDt", false);
				fields.setActiveStateByFlPlnCmpntAttrDefColNm("FlPlnCmpntID", false);
				fields.setActiveStateByFlPlnCmpntAttrDefColNm("LastAddtnDt", false);
				fields.setActiveStateByFlPlnCmpntAttrDefColNm("LastRtrvDt", false);

				ComponentForm compForm = new ComponentForm(this.m_session, irmComponent, this, fields, 2);
				if(compForm.ShowDialog(this) == DialogResult.OK)
				{
					// m_lastSelectedNode was set to the selected node at the top of this handler,
					// so this is the edited node's parent.
					TreeNode parentNode = this.m_lastSelectedNode.Parent;
					this.m_lastSelectedNode.Remove();
					irmComponent = (IRMComponent)parentNode.Tag;
					CommonTasks.Refresh(m_session, parentNode, irmComponent.FlPlnViewID, irmComponent.FlPlnCmpntID, false, false);
				}
			}
		}

		/// <summary>
		/// Generates test children under the selected component or view node, then redraws the list
		/// and the branch, with a wait cursor shown while it works.
		/// </summary>
		private void mnuAutoGen_Click(object sender, System.EventArgs e)
		{
			IRMComponent irmComponent = (IRMComponent)tvFilePlan.SelectedNode.Tag;
			if(irmComponent.FlPlnCmpntDefID > 0 || irmComponent.FlPlnCmpntDefID == (int)IRMConstants.ComponentDefinitionTypes.FILE_PLAN_VIEW)
			{	
				this.Cursor = Cursors.WaitCursor;
				autoGen(irmComponent);
				CommonTasks.DisplayTargetList(this.m_session, this.lvComponents, irmComponent.FlPlnViewID, irmComponent.FlPlnCmpntID);
				CommonTasks.Refresh(m_session, tvFilePlan.SelectedNode, irmComponent.FlPlnViewID, irmComponent.FlPlnCmpntID, false, false);
				this.Cursor = Cursors.Default;
			}			
		}

		/// <summary>
		/// Enables every tree command when a node is selected and disables them all without one.
		/// View-indicator nodes keep everything enabled; the root node loses Edit, View, Delete and
		/// AutoGen, leaving Add, Refresh, Search and Life Cycle Query.
		/// </summary>
		private void cntxtMnuTreeView_Popup(object sender, System.EventArgs e)
		{
			// Set defaults
			bool bNodeSelected = (tvFilePlan.SelectedNode != null);
			this.mnuAddTreeItemTarget.Enabled = bNodeSelected;
			this.mnuEditTreeItem.Enabled = bNodeSelected;
			this.mnuViewTreeItem.Enabled = bNodeSelected;
			this.mnuDeleteTreeItem.Enabled = bNodeSelected;
			this.mnuRefreshTreeItem.Enabled = bNodeSelected;
			this.mnuSearchTreeItem.Enabled = bNodeSelected;
			this.menuLifeCycleQuery.Enabled = bNodeSelected;
			this.mnuAutoGen.Enabled = bNodeSelected;
			// end defaults
			if (!bNodeSelected)
				return;
			IRMComponent irmComponent = (IRMComponent)tvFilePlan.SelectedNode.Tag;
			if (irmComponent.FlPlnCmpntDefID == (int)IRMConstants.ComponentDefinitionTypes.FILE_PLAN_VIEW)
				return;

			if(irmComponent.FlPlnCmpntDefID == IRMComponent.ROOT) // Root
			{
				this.mnuEditTreeItem.Enabled = false;
				this.mnuViewTreeItem.Enabled = false;
				this.mnuDeleteTreeItem.Enabled = false;
				this.mnuAutoGen.Enabled = false;
			}
		}
		#endregion
		#region TreeView Events
		/// <summary>
		/// Reads a branch from the server the first time it opens. Once its children have Tags the
		/// condition fails, so later expands load nothing here.
		/// </summary>
		private void tvFilePlan_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			int nNodeCount = e.Node.Nodes.Count;
			if((nNodeCount == 1) && (e.Node.FirstNode.Tag == null))
			{
				// This indicates that it is necessary to read a branch below this node
				// because the node only contained a temporary entry
				IRMComponent irmcmp = (IRMComponent)e.Node.Tag;
				CommonTasks.addTargetList(this.m_session, e.Node, irmcmp.FlPlnViewID, irmcmp.FlPlnCmpntID);
			}
				
		}
		#endregion
		#region Additional Events
		/// <summary>
		/// A node with view id 0 is reloaded as a list of views through RefreshViews; any other
		/// node re-reads its children with Refresh, passing true as the fifth argument where the
		/// add and edit handlers pass false.
		/// </summary>
		private void mnuRefreshTreeItem_Click(object sender, System.EventArgs e)
		{
			IRMComponent irmComponent = (IRMComponent)tvFilePlan.SelectedNode.Tag;
			// Check for view ($ViewIndicator) node first
			if(irmComponent.FlPlnViewID == 0)
			{
				this.Cursor = Cursors.WaitCursor;
				CommonTasks.RefreshViews(this.m_session, this.tvFilePlan.SelectedNode, true);
				this.Cursor = Cursors.Default;
				return;
			}
			// Proceed with the component refresh now
			this.Cursor = Cursors.WaitCursor;
			CommonTasks.Refresh(this.m_session, tvFilePlan.SelectedNode, irmComponent.FlPlnViewID, irmComponent.FlPlnCmpntID, true, false);
			this.Cursor = Cursors.Default;

		}

		/// <summary>
		/// Passes the node's component to CommonTasks.viewSeletedItem, the same call the list View
		/// command makes.
		/// </summary>
		private void mnuViewTreeItem_Click(object sender, System.EventArgs e)
		{
			IRMComponent irmComponent = (IRMComponent)tvFilePlan.SelectedNode.Tag;
			CommonTasks.viewSeletedItem(this, m_session, irmComponent);
		}

		/// <summary>
		/// Rebuilds lvComponents as two columns with one row per Item element in the server's view
		/// list. Each row's Tag is a new IRMComponent made from the view id and name, so list
		/// handlers read it like any other row. Malformed XML is logged and, because the list is
		/// cleared only after parsing, leaves the previous rows on screen.
		/// </summary>
		private void DisplayViewList(bool onlyRootNavigation)
		{
			string retXML = this.m_session.getFilePlanDesignController().getFilePlanViewList(onlyRootNavigation);
			XmlDocument xmlDoc = new XmlDocument();
			try
			{
				xmlDoc.LoadXml(retXML);
				XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Item");
				lvComponents.Items.Clear();
				lvComponents.Columns.Clear();
				lvComponents.Columns.Add(new ColumnHeader());
				lvComponents.Columns[0].Text = "Component";
				lvComponents.Columns[0].Width = 200;
				lvComponents.Columns.Add(new ColumnHeader());
				lvComponents.Columns[1].Text = "Name";
				lvComponents.Columns[1].Width = 200;
				for(int i = 0; i < nodeList.Count; i++)
				{
					int viewID = Convert.ToInt32(nodeList.Item(i).Attributes.GetNamedItem("FlPlnViewID").Value);
					string viewNm = nodeList.Item(i).Attributes.GetNamedItem("FlPlnViewNm").Value;
					IRMComponent irmComponent = new IRMComponent(viewID, viewNm);

					// Row text is the component's definition name and the view name, using image
					// index 1 from imageList1.
					ListViewItem listViewItem = lvComponents.Items.Add(new ListViewItem(new string[]{irmComponent.FlPlnCmpntDefNm, irmComponent.FlPlnViewNm, ""}, 1));
					listViewItem.Tag = irmComponent;
				}
			}
			catch(XmlException xmlErr)
			{
				util.log("LoadXml Error: " + xmlErr.Message);
			}
		}
		/// <summary>
		/// Refreshes each top-level child of the tree's top node whose view id equals the given
		/// one, passing component id 0 and true as the fifth argument. Deeper nodes are not
		/// visited, and no match means nothing is refreshed.
		/// </summary>
		private void RefreshContainerView(int containerViewId)
		{
			// go through all nodes on the tree and find any owned by the containerView Id and refresh them also
			TreeNodeCollection tnc = this.tvFilePlan.Nodes[0].Nodes;
			for(int i = 0; i < tnc.Count; i++)
			{
				IRMComponent fpComponent = (IRMComponent)tnc[i].Tag;
				if (fpComponent.FlPlnViewID == containerViewId)
					CommonTasks.Refresh(this.m_session, tnc[i], containerViewId, 0, true, false);	
			}
		}
		#endregion
		#region ListView Events
		// ======================
		private void mnuEditListItem_Click(object sender, System.EventArgs e)
		{
			// Edits only the first selected row; further selections are ignored. After OK the list
			// is redrawn from m_lastSelectedNode, the tree node the list came from, not from the
			// edited row.
			int nSelectedItems = lvComponents.SelectedItems.Count;
			if(nSelectedItems > 0)
			{
				IEnumerator enumerator =  lvComponents.SelectedItems.GetEnumerator();
				enumerator.MoveNext();
				ListViewItem listViewItem = (ListViewItem)enumerator.Current;

				IRMComponent irmComponent = (IRMComponent)listViewItem.Tag;
				if(irmComponent.FlPlnCmpntDefID > 0 || irmComponent.FlPlnCmpntDefID == (int)IRMConstants.ComponentDefinitionTypes.FILE_PLAN_VIEW)
				{
					string retXml = this.m_session.getTemplateController().getFilePlanComponent(irmComponent.FlPlnCmpntID, 0, (int)IRMConstants.TemplateOptions.EXPAND_LISTS_AND_PROFILE_FIELDS);
					IRMFields fields = new IRMFields(retXml);
					fields.hideSecurityFields();
					fields.inactivateSecurityFields();
					fields.setVisabilityByFlPlnCmpntAttrDefColNm("FlPlnCmpntID", false);
					fields.setVisabilityByFlPlnCmpntAttrDefColNm("LastAddtnDt", false);
					fields.setVisabilityByFlPlnCmpntAttrDefColNm("LastRtrvDt", false);
					fields.setActiveStateByFlPlnCmpntAttrDefColNm("FlPlnCmpntID", false);
					fields.setActiveStateByFlPlnCmpntAttrDefColNm("LastAddtnDt", false);
					fields.setActiveStateByFlPlnCmpntAttrDefColNm("LastRtrvDt", false);

					ComponentForm compForm = new ComponentForm(this.m_session, irmComponent, this, fields, 2);
					if(compForm.ShowDialog(this) == DialogResult.OK)
					{
						irmComponent = (IRMComponent)this.m_lastSelectedNode.Tag;
						CommonTasks.DisplayTargetList(this.m_session, this.lvComponents, irmComponent.FlPlnViewID, irmComponent.FlPlnCmpntID);
					}
				}				
			}
		}

		/// <summary>
		/// Puts each selected row into a container chosen in LookUpForm, after one confirmation for
		/// all rows. Each row gets its own addSource call and is deselected when it succeeds; the
		/// first web or SOAP failure ends the handler and skips the refresh. Afterwards every
		/// top-level branch in the container's view is refreshed.
		/// </summary>
		private void mnuMigrateLitsItems_Click(object sender, System.EventArgs e)
		{
			int nSelectedItems = lvComponents.SelectedItems.Count;
			if(nSelectedItems > 0)
			{
				if( this.m_LookUp == null)
					this.m_LookUp = new LookUpForm(this.m_session, this);

				if(this.m_LookUp.ShowDialog(this) == DialogResult.OK)
				{
					// check that the source is allowed to be added to the selected target if not let the user know and abort before presenting
					// the confirmation form (yes/no) for whether the item should be migrated or not.
					string msgStr = "Put the Selected Items in the Container: " + this.m_LookUp.SelectedComponent.FlPlnCmpntNm;
					if(MessageBox.Show(this, msgStr, 
						"Component Operations",
						MessageBoxButtons.YesNo) != DialogResult.Yes)
						return;

					IEnumerator enumerator =  lvComponents.SelectedItems.GetEnumerator();
					while(enumerator.MoveNext())
					{
						// List for XML<List><Item FlPlnCmpntID=\"2\" FlPlnViewID=\"-2\" /></List>
						// -2 the File Indicator view id for that view ID not the actual primary view id
						string ItemsXML = "<List><Item FlPlnCmpntID=\"" + this.m_LookUp.SelectedComponent.FlPlnCmpntID + "\" FlPlnViewID=\"" +
								this.m_LookUp.SelectedComponent.FlPlnViewID + "\" /></List>";

						ListViewItem listViewItem = (ListViewItem)enumerator.Current;
						IRMComponent irmComponent = (IRMComponent)listViewItem.Tag;  // get source ID and view ID
						try
						{
							this.m_session.getFilePlanComponentController().addSource(irmComponent.FlPlnCmpntID, ItemsXML);
							listViewItem.Selected = false;
						}
						catch(System.Net.WebException e1){util.logWebException(e1); return;}
						catch(SoapException e1){util.handleSoapException(e1, false);util.showSoapException(e1); return;}
					}
					// now need to refresh any other nodes that are owned by the view id of the selected list nodes including the current one under the current lefttreeview.
					RefreshContainerView(this.m_LookUp.SelectedComponent.FlPlnViewID);
				}
			}
		}

		/// <summary>
		/// Removes the selected rows from the container shown in the tree, taken from
		/// m_lastSelectedNode, after one confirmation for all rows. Each successful
		/// removeFromSource call removes its row from the list; the first failure ends the handler
		/// without a refresh. At the end the container node is refreshed with both flags true.
		/// </summary>
		private void mnuUnMigrateListItems_Click(object sender, System.EventArgs e)
		{
			int nSelectedItems = lvComponents.SelectedItems.Count;
			if(nSelectedItems > 0)
			{
				IEnumerator enumerator =  lvComponents.SelectedItems.GetEnumerator();
				IRMComponent irmContainer = (IRMComponent)this.m_lastSelectedNode.Tag;	

				// The container's id and view are copied here because irmContainer is reassigned
				// to each row inside the loop.
				long nContainerFlPlnCmpntID = irmContainer.FlPlnCmpntID;
				int nContainerViewID = irmContainer.FlPlnViewID;
				string msgStr = "Remove the Selected Items from the Container: " + irmContainer.FlPlnCmpntNm;
				if(MessageBox.Show(this, msgStr,
					"Component Operations",
					MessageBoxButtons.YesNo) != DialogResult.Yes)
					return;

				// Rewinds the enumerator, which was created before the confirmation dialog.
				enumerator.Reset();
				while(enumerator.MoveNext())
				{
					ListViewItem listViewItem = (ListViewItem)enumerator.Current;
					irmContainer = (IRMComponent)listViewItem.Tag;
					try
					{
						// set the source view ID explicitly so that the target in the life cycle is shown correctly
						this.m_session.getFilePlanComponentController().removeFromSource(irmContainer.FlPlnCmpntID, nContainerFlPlnCmpntID, nContainerViewID);
						listViewItem.Remove();
					}
					catch(System.Net.WebException e1){util.logWebException(e1); return;}
					catch(SoapException e1){util.handleSoapException(e1, false);util.showSoapException(e1); return;}
				}
				// need to refresh the left tree tree view and the list view
				CommonTasks.Refresh(m_session, this.m_lastSelectedNode, nContainerViewID, nContainerFlPlnCmpntID, true, true);
			}
		}

		/// <summary>
		/// Shows only the first selected row; further selections are ignored.
		/// </summary>
		private void mnuViewListItem_Click(object sender, System.EventArgs e)
		{
			int nSelectedItems = lvComponents.SelectedItems.Count;
			if(nSelectedItems > 0)
			{
				IEnumerator enumerator =  lvComponents.SelectedItems.GetEnumerator();
				enumerator.MoveNext();
				ListViewItem listViewItem = (ListViewItem)enumerator.Current;
				IRMComponent irmComponent = (IRMComponent)listViewItem.Tag;	
				CommonTasks.viewSeletedItem(this, m_session, irmComponent);
			}
		}
		/// <summary>
		/// Hands the list, session and util to CommonTasks.DeleteListItems, which handles all
		/// selected rows.
		/// </summary>
		private void mnuDeleteListItem_Click(object sender, System.EventArgs e)
		{
			CommonTasks.DeleteListItems(this, m_session, util, lvComponents);
		}
		
		/// <summary>
		/// Every list command starts enabled, even with nothing selected. If the first selected row
		/// has component id 0, the commands that act on a component are turned off, leaving Add and
		/// Search.
		/// </summary>
		private void cntxtMnuListView_Popup(object sender, System.EventArgs e)
		{
			this.mnuAddListItemTarget.Enabled = true;
			this.mnuEditListItem.Enabled = true;
			this.mnuViewListItem.Enabled = true;
			this.mnuDeleteListItem.Enabled = true;
			this.mnuSearchListItem.Enabled = true;
			this.mnuMigrateLitsItems.Enabled = true;
			this.mnuUnMigrateListItems.Enabled = true;
			// end defaults
			int nSelectedItems = this.lvComponents.SelectedItems.Count;
			if(nSelectedItems > 0)
			{
				IEnumerator enumerator =  lvComponents.SelectedItems.GetEnumerator();
				enumerator.MoveNext();
				ListViewItem listViewItem = (ListViewItem)enumerator.Current;
				IRMComponent irmComponent = (IRMComponent)listViewItem.Tag;

				if(irmComponent.FlPlnCmpntID != 0) // Not a File Node
					return;

				this.mnuEditListItem.Enabled = false;
				this.mnuViewListItem.Enabled = false;
				this.mnuDeleteListItem.Enabled = false;
				this.mnuMigrateLitsItems.Enabled = false;
				this.mnuUnMigrateListItems.Enabled = false;
			}
		}
		#endregion
		#region AutoGen/Test Code

		/// <summary>
		/// Creates test data. For each definition the server allows under the component, it counts
		/// existing children of that definition and adds nCount more, named after the definition
		/// plus a running number, with the title equal to the name. Example: definition "Folder"
		/// with 3 existing children and nCount 10 adds Folder4 through Folder13. A SOAP fault on
		/// one add is logged and the loop goes on; bad XML for one definition is logged and the
		/// next definition is tried.
		/// </summary>
		private void addFilePlanComponents(long nFlPlnCmpntID, long nFlPlnViewID, long nCount)
		{
			string retXML = this.m_session.getFilePlanComponentController().getAllowedTargetList(nFlPlnCmpntID, nFlPlnViewID);
			XmlDocument xmlDoc = new XmlDocument();
			try
			{
				xmlDoc.LoadXml(retXML);
				XmlNodeList nodeList1 = xmlDoc.GetElementsByTagName("Item");
				for(int i = 0; i < nodeList1.Count; i++)
				{
					string fplnCmpntName = nodeList1.Item(i).Attributes.GetNamedItem("FlPlnCmpntDefNm").Value;
					string fplnCmpntDefTgtID = nodeList1.Item(i).Attributes.GetNamedItem("FlPlnCmpntDefTgtID").Value;

					// get all the targets we have added for the sources definition
					string srcDef = "<List><Item FlPlnCmpntDefID='" + fplnCmpntDefTgtID + "'></Item></List>";
					string retTargetsXML = this.m_session.getNavigationController().getTargetList(nFlPlnViewID, nFlPlnCmpntID, 0, srcDef, 0, 0);
					XmlDocument xmlTargetsDoc = new XmlDocument();
					try
					{
						xmlTargetsDoc.LoadXml(retTargetsXML);
						XmlNodeList irmTargetList = xmlTargetsDoc.GetElementsByTagName("Item");
						// One more than the existing count, so numbering continues after the
						// children already present.
						int iTargetListCount = irmTargetList.Count + 1;
						long newDef = Convert.ToInt64(fplnCmpntDefTgtID);
						// From the target list count (+1) up until the count (+ the amount needed) pump up the targets.
						for(int counter = iTargetListCount; counter < (iTargetListCount + nCount); counter++)
						{
							string newCmpntName = fplnCmpntName + counter;
							string fplnCmpntTmplt = "<Fields><Field FlPlnCmpntAttrDefColNm='FlPlnCmpntNm'>" + newCmpntName + 
								"</Field><Field FlPlnCmpntAttrDefColNm='FlPlnCmpntTtl'>" + newCmpntName + "</Field></Fields>";
							try
							{
								// Add the component
								this.m_session.getFilePlanComponentController().addFilePlanComponent(newDef, fplnCmpntTmplt , nFlPlnCmpntID);
							}
							catch(System.Web.Services.Protocols.SoapException e){util.handleSoapException(e, false);}
						}					

					}
					catch(XmlException xmlErr)
					{
						util.logXMLErr(xmlErr, "getTargetList(" + nFlPlnViewID + ", " + nFlPlnCmpntID + ",0, " + srcDef + ",0,0)");	
					}
				}
			}
			catch(XmlException xmlErr)
			{
				util.logXMLErr(xmlErr, "getAllowedTargetList(" + nFlPlnCmpntID + ", " + nFlPlnViewID + ")");
			}
		}
		#endregion

		/// <summary>
		/// Logs in automatically when the window first loads, in the mode set by configuration.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			this.doLogin(this.m_isHostLogin);
		}

		/// <summary>
		/// Login from the File menu always uses the dialog mode, whatever the configuration says.
		/// </summary>
		private void mnuLogin_Click(object sender, System.EventArgs e)
		{
			this.doLogin(false);
		}

		/// <summary>
		/// Host Login always uses host mode, whatever the configuration says.
		/// </summary>
		private void mnuHostLogin_Click(object sender, System.EventArgs e)
		{
			this.doLogin(true);
		}

		/// <summary>
		/// Runs initClientSession and, on success, clears and redraws the file plan tree. Web and
		/// SOAP exceptions from either step clear m_bLoggedIn and are logged, so the next attempt
		/// builds a new session.
		/// </summary>
		private void doLogin(bool isHostLogin)
		{
			try
			{
				if(initClientSession(isHostLogin)) // inits the logic that will log you in to the server
				{
					tvFilePlan.Nodes.Clear();
					CommonTasks.DrawFilePlan(m_session, tvFilePlan);
				}
			}
			catch(System.Net.WebException e)
			{
				m_bLoggedIn = false;
				util.logWebException(e);
			}
			catch(SoapException e)
			{
				m_bLoggedIn = false;
				util.handleSoapException(e, false);
			}
		}
		#region TEST CODE
		private void mnuTestCode_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show(this, "TEST CODE HERE. This Mehtod will ERASE all logged messages! Do you wish to continue?", 
				"WARNING",
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
			{

			}
		}

		#endregion

		/// <summary>
		/// Rebuilds the report list each time its tab is opened while logged in; opening the tab
		/// before a login leaves it unchanged.
		/// </summary>
		private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.tabControl2.SelectedTab.Name == "tabLifeCycleReports" && m_bLoggedIn)
				this.DrawLifeCycleReports();
		}

		/// <summary>
		/// Fetches the result log of the first selected task, whose Tag holds the task id set by
		/// DrawLifeCycleReports. The same four columns as in menuLifeCycleQuery_Click are added,
		/// and the form gets view id 0 because no tree node is involved.
		/// </summary>
		private void mnuViewLifeCycleResults_Click(object sender, System.EventArgs e)
		{
			int nSelectedItems = lvLifeCycleReports.SelectedItems.Count;
			if(nSelectedItems > 0)
			{
				string strTaskID = null;
				IEnumerator enumerator =  lvLifeCycleReports.SelectedItems.GetEnumerator();
				enumerator.MoveNext();
				ListViewItem listViewItem = (ListViewItem)enumerator.Current;
				strTaskID = (string)listViewItem.Tag;

				string retXml2 = this.m_session.getBatchController().getTaskResultsByID(strTaskID, (int)IRMConstants.LogTypes.RESULT_LOG, 0, 0); 	// task gets results	

				IRMLifeCycleResultList irmLCRL = new IRMLifeCycleResultList(retXml2);
				irmLCRL.AddColumn("NameFullPath");
				irmLCRL.AddColumn("Conflict");
				irmLCRL.AddColumn("NextEligiblePhaseName");
				irmLCRL.AddColumn("NextEligiblePhaseDate");

				LifeCycleResultListForm lifeCycleResultListForm = new LifeCycleResultListForm(strTaskID, this.m_session, this, irmLCRL, 0, true);
				lifeCycleResultListForm.Show();
			}
		}

		/// <summary>
		/// With several rows one confirmation covers all; with one row a prompt names it instead.
		/// For each row the user's task list is fetched and every transition or eligibility task
		/// whose name equals the row's text is deleted, so related tasks sharing that name go too.
		/// A row is removed only after its deletes; a failure stops the loop and leaves that row.
		/// </summary>
		private void mnuDeleteLifeCycleResults_Click(object sender, System.EventArgs e)
		{
			int nSelectedItems = lvLifeCycleReports.SelectedItems.Count;
			if(nSelectedItems > 0)
			{
				string msgStr = "Delete Selected Tasks and all related tasks?";
				IEnumerator enumerator =  lvLifeCycleReports.SelectedItems.GetEnumerator();
				if (nSelectedItems > 1 && (MessageBox.Show(this, msgStr,
					"Life Cycle Operations",
					MessageBoxButtons.YesNo) != DialogResult.Yes))
					return; // so individuals are asked first
				while(enumerator.MoveNext())
				{
					ListViewItem listViewItem = (ListViewItem)enumerator.Current;
					if (nSelectedItems == 1)
					{
						msgStr = "Delete Task: " + listViewItem.Text + " and all related tasks";
						if(MessageBox.Show(this, msgStr,
							"Life Cycle Operations",
							MessageBoxButtons.YesNo) != DialogResult.Yes)
							break;
					}

					
					try
					{
						string strTaskName = listViewItem.Text;
						// The task list is fetched again for every row, so each row's deletes see
						// the server's current tasks.
						string retXml = this.m_session.getBatchController().getTaskList(m_session.getUserController().getUserId());
						IRMList irmList = new IRMList(retXml, "TaskID", "TaskName");

						for(int z = irmList.Count -1; z > -1; --z )
						{
							int nTaskType = Convert.ToInt32(irmList.getAttributeValue(z, "Type")); // get the type of the job normally -1 is fetching
							if ((nTaskType == (int)IRMConstants.AsynchronousTaskType.TRANSITION_FILE_PLAN_COMPONENTS) || (nTaskType == (int)IRMConstants.AsynchronousTaskType.GET_ELIGIBLE_FILE_PLAN_COMPONENTS))  // and not any job
							{
								if (strTaskName == irmList.Caption(z))
									this.m_session.getBatchController().deleteFinishedTask(irmList.PrimaryKey(z));
							}
						}
					}
					catch(System.Net.WebException e1){util.logWebException(e1); break;}
					catch(SoapException e1){util.handleSoapException(e1, false);util.showSoapException(e1); break;}
					listViewItem.Remove();
				}
			}
		}

		/// <summary>
		/// Starts one transition task for each selected report. The content and metadata
		/// directories must be configured, and an unset keep-metadata flag becomes "0"; these
		/// values and the report's task id as SourceTaskID form the task's Fields XML. Confirmation
		/// follows the same rule as delete: one prompt for several rows, a named prompt for one.
		/// </summary>
		private void mnuTransitionLifeCycleResults_Click(object sender, System.EventArgs e)
		{
			int nSelectedItems = lvLifeCycleReports.SelectedItems.Count;
			if(nSelectedItems > 0)
			{
				string currentTransitionContentPath = CommonTasks.getEngineConfigValue(m_session, util, "sysTransferRecordsContentDir");
				if(currentTransitionContentPath == "")
				{
					MessageBox.Show("Transferred Records Content Directory value has not been set. Set this value in the System Configuration of the IBM DB2 Records Manager Administrator.");
					return;
				}

				string currentKeepMetaDataValue = CommonTasks.getEngineConfigValue(m_session, util, "sysKeepMetaDataOnAccession");
				if(currentKeepMetaDataValue == "")
					currentKeepMetaDataValue = "0";
				string currentMetaDataPath = CommonTasks.getEngineConfigValue(m_session, util, "sysTransferRecordsMetaDataDir");

				if(currentMetaDataPath == "")
				{
					MessageBox.Show("Transferred Records Meta Data Directory value has not been set. Set this value in the System Configuration of the IBM DB2 Records Manager Administrator.");
					return;
				}

				string msgStr = "Transition ALL Selected Life Cycle Result Lists?";
				IEnumerator enumerator =  lvLifeCycleReports.SelectedItems.GetEnumerator();
				if (nSelectedItems > 1 && (MessageBox.Show(this, msgStr,
					"Life Cycle Operations",
					MessageBoxButtons.YesNo) != DialogResult.Yes))
					return; // so individuals are asked first
				while(enumerator.MoveNext())
				{
					ListViewItem listViewItem = (ListViewItem)enumerator.Current;
					string strTaskID = (string)listViewItem.Tag;
					if (nSelectedItems == 1)
					{
						msgStr = "Transition the Life Cycle Result List: " + listViewItem.Text;
						if(MessageBox.Show(this, msgStr,
							"Life Cycle Operations",
							MessageBoxButtons.YesNo) != DialogResult.Yes)
							break;
					}

					try
					{
						string strTaskName = listViewItem.Text;
						string strParmXml = "<Fields><Field FlPlnCmpntAttrDefColNm=\"SourceTaskID\">" + strTaskID + "</Field>" +
							"<Field FlPlnCmpntAttrDefColNm=\"TransferContentDir\">" + currentTransitionContentPath + "</Field>" +
							"<Field FlPlnCmpntAttrDefColNm=\"KeepDisposedMetaDataFlag\">" + currentKeepMetaDataValue + "</Field>" +
							"<Field FlPlnCmpntAttrDefColNm=\"TransferMetaDataDir\">" + currentMetaDataPath + "</Field></Fields>";
						// The new task takes the report's name, which is how the delete and
						// transition-results handlers later find it.
						this.m_session.getBatchController().beginTask((int)IRMConstants.AsynchronousTaskType.TRANSITION_FILE_PLAN_COMPONENTS, strParmXml, strTaskName, "");
					}
					catch(System.Net.WebException e1){util.logWebException(e1); break;}
					catch(SoapException e1){util.handleSoapException(e1, false);util.showSoapException(e1); break;}
				}
			}
		}

		/// <summary>
		/// Keeps only transition tasks named like the first selected row and shows them in
		/// TransitionResultsForm, or a message when none match.
		/// </summary>
		private void menuViewTransitionResults_Click(object sender, System.EventArgs e)
		{
			int nSelectedItems = lvLifeCycleReports.SelectedItems.Count;
			if(nSelectedItems > 0)
			{
				IEnumerator enumerator =  lvLifeCycleReports.SelectedItems.GetEnumerator();
				enumerator.MoveNext();
				ListViewItem listViewItem = (ListViewItem)enumerator.Current;

				string strTaskName = listViewItem.Text;
				string retXml = this.m_session.getBatchController().getTaskList(m_session.getUserController().getUserId());
				IRMList irmList = new IRMList(retXml, "TaskID", "TaskName");

				// remove item from list except matching transferense tasks
				for(int z = irmList.Count -1; z > -1; --z )
				{
					int nTaskType = Convert.ToInt32(irmList.getAttributeValue(z, "Type")); // get the type of the job normally -1 is fetching
					if ((nTaskType != (int)IRMConstants.AsynchronousTaskType.TRANSITION_FILE_PLAN_COMPONENTS))  // and not any job
					{
						irmList.removeItem(z);
						continue;
					}
					if (strTaskName != irmList.Caption(z)) // if the name is not the same delete it - found by name since the way the tasks were spawned
						irmList.removeItem(z);
	
				}
				if (irmList.Count == 0)
				{
					MessageBox.Show("No Transition results for this item");
				}
				else
				{
					// Pass the temporary but matching list
					TransitionResultsForm frmTransitionResultList = new TransitionResultsForm(m_session, this, irmList);
					frmTransitionResultList.Show();
				}
				
			}
		}

		/// <summary>
		/// Rebuilds the report list from the user's tasks, keeping only eligibility tasks. Columns
		/// take 40, 10, 20, 10 and 20 percent of the list width; for a 784-pixel list that is 313,
		/// 78, 156, 78 and 156 pixels after truncation. Each row's Tag holds the task id the other
		/// report handlers read.
		/// </summary>
		private void DrawLifeCycleReports()
		{
			lvLifeCycleReports.Items.Clear();
			lvLifeCycleReports.Columns.Clear();
			long l_nUserId = m_session.getUserController().getUserId();
			string retXml2 = m_session.getBatchController().getTaskList(l_nUserId);
			IRMList irmList = new IRMList(retXml2, "TaskID", "TaskName");

			float w = this.lvLifeCycleReports.Width;
			int wid;

			wid = (int)(.4 * w);
			lvLifeCycleReports.Columns.Add("Task Name", wid, HorizontalAlignment.Left);
			wid = (int)(.1 * w);
			lvLifeCycleReports.Columns.Add("Status", wid, HorizontalAlignment.Left);
			wid = (int)(.2 * w);
			lvLifeCycleReports.Columns.Add("Start Time", wid, HorizontalAlignment.Left);
			wid = (int)(.1 * w);
			lvLifeCycleReports.Columns.Add("% Done", wid, HorizontalAlignment.Left);
			wid = (int)(.2 * w);
			lvLifeCycleReports.Columns.Add("Status Time", wid, HorizontalAlignment.Left);

			for( int i = 0; i < irmList.Count; i++)
			{
				ListViewItem listItem = new ListViewItem(irmList.Caption(i));
				
				int taskType = Convert.ToInt32(irmList.getAttributeValue(i, "Type"));
				if (taskType == (int)IRMConstants.AsynchronousTaskType.GET_ELIGIBLE_FILE_PLAN_COMPONENTS)  // Only fetch
				{
					string theStatus = irmList.getAttributeValue(i, "Status");
					int statusVal = Convert.ToInt32(theStatus);
					listItem.SubItems.Add(Util.makeStatusMsg(statusVal));
					listItem.SubItems.Add(irmList.getAttributeValue(i, "StartTime"));
					// The % Done column receives the raw Status attribute, the same value turned
					// into text for the Status column.
					listItem.SubItems.Add(theStatus);
					listItem.SubItems.Add(irmList.getAttributeValue(i, "StatusTime"));
					listItem.Tag = irmList.PrimaryKey(i);
					lvLifeCycleReports.Items.Add(listItem);
				}
			}
		}
	}
}
