/*
 * A modal login dialog. The caller supplies the session, the database list and default user and
 * database names. OK calls session.login with the chosen database's primary key and sets
 * DialogResult.OK only when login returns. SOAP and web errors show a message and leave the dialog
 * open.
 */
using System;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using SampleApp;

namespace com.ibm.gre
{
	/// <summary>
	/// Asks for user name, password and database, and logs in to the server.
	/// </summary>
	public class LoginForm : System.Windows.Forms.Form
	{
		private ClientSession m_session;
		private IRMList m_dbList;
		private string m_language;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblDatabase;
		private System.Windows.Forms.ComboBox cmbDatabase;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public LoginForm(ClientSession session, Form1 owner, IRMList dbList, string userName, string dbName, string language)
		{
			InitializeComponent();
			m_session = session;
			m_dbList = dbList;
			m_language = language;
			this.txtUserName.Text = userName;
			for(int i = 0; i < dbList.Count; i++)
				this.cmbDatabase.Items.Add(dbList.Caption(i));
			// IndexOf returns -1 when dbName is not listed, so Math.Max falls back to the first
			// database. With an empty list, setting index 0 throws.
			this.cmbDatabase.SelectedIndex = Math.Max(0, this.cmbDatabase.Items.IndexOf(dbName));
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblUserName = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblDatabase = new System.Windows.Forms.Label();
			this.cmbDatabase = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(12, 15);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(80, 20);
			this.lblUserName.Text = "User Name:";
			// 
			// txtUserName
			// 
			this.txtUserName.Location = new System.Drawing.Point(100, 12);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(180, 20);
			this.txtUserName.TabIndex = 0;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(12, 45);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(80, 20);
			this.lblPassword.Text = "Password:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(100, 42);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(180, 20);
			this.txtPassword.TabIndex = 1;
			// 
			// lblDatabase
			// 
			this.lblDatabase.Location = new System.Drawing.Point(12, 75);
			this.lblDatabase.Name = "lblDatabase";
			this.lblDatabase.Size = new System.Drawing.Size(80, 20);
			this.lblDatabase.Text = "Database:";
			// 
			// cmbDatabase
			// 
			this.cmbDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDatabase.Location = new System.Drawing.Point(100, 72);
			this.cmbDatabase.Name = "cmbDatabase";
			this.cmbDatabase.Size = new System.Drawing.Size(180, 21);
			this.cmbDatabase.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(124, 110);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(205, 110);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			// 
			// LoginForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(292, 145);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblUserName, this.txtUserName,
																		  this.lblPassword, this.txtPassword,
																		  this.lblDatabase, this.cmbDatabase,
																		  this.btnOK, this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Login";
			this.ResumeLayout(false);
		}
		#endregion

		public string SelectedUserName
		{
			get{return this.txtUserName.Text;}
		}

		public string SelectedDatabaseName
		{
			// Returns the caption shown in the combo box, not the key passed to login.
			get{return this.cmbDatabase.Text;}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Combo item i was added from dbList.Caption(i), so SelectedIndex maps straight to
				// dbList.PrimaryKey(i).
				m_session.login(this.txtUserName.Text, this.txtPassword.Text, m_dbList.PrimaryKey(this.cmbDatabase.SelectedIndex), m_language);
				this.DialogResult = DialogResult.OK;
			}
			catch(SoapException ex)
			{
				MessageBox.Show(this, ex.Message, "Login");
			}
			catch(System.Net.WebException ex)
			{
				MessageBox.Show(this, ex.Message, "Login");
			}
		}
	}
}
