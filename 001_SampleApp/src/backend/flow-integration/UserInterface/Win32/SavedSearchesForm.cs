/*
 * Lists the names of the saved queries of one type, fetched from the navigation controller when
 * the dialog is built. On OK or double-click it fetches the selected query's XML by its ID and
 * closes with OK.
 */
using System;
using System.Windows.Forms;

namespace com.ibm.gre
{
	/// <summary>
	/// Chooses a saved query of one type (IRMConstants.QueryTypes) and fetches its XML.
	/// </summary>
	public class SavedSearchesForm : System.Windows.Forms.Form
	{
		private ClientSession m_session;
		private IRMList m_list;
		private string m_strXMLQuery = null;
		private System.Windows.Forms.ListBox lbQueries;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public SavedSearchesForm(ClientSession session, int queryType)
		{
			InitializeComponent();
			m_session = session;
			m_list = new IRMList(session.getNavigationController().getSavedQueryList(queryType), "SavedQueryID", "SavedQueryNm");
			for(int i = 0; i < m_list.Count; i++)
				this.lbQueries.Items.Add(m_list.Caption(i));
			// The first query is preselected so that OK works without a click; an empty list
			// leaves nothing selected.
			if(m_list.Count > 0)
				this.lbQueries.SelectedIndex = 0;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbQueries = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbQueries
			// 
			this.lbQueries.Location = new System.Drawing.Point(12, 12);
			this.lbQueries.Name = "lbQueries";
			this.lbQueries.Size = new System.Drawing.Size(268, 160);
			this.lbQueries.TabIndex = 0;
			this.lbQueries.DoubleClick += new System.EventHandler(this.btnOK_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(124, 185);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(205, 185);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// SavedSearchesForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(292, 220);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.lbQueries, this.btnOK, this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "SavedSearchesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Saved Queries";
			this.ResumeLayout(false);
		}
		#endregion

		public string XMLQuery
		{
			get{return m_strXMLQuery;}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			int index = this.lbQueries.SelectedIndex;
			// With nothing selected, OK does nothing and XMLQuery stays null.
			if(index < 0)
				return;
			// The primary key taken from the SavedQueryID column must convert to a 64-bit integer.
			m_strXMLQuery = m_session.getNavigationController().getSavedQuery(Convert.ToInt64(m_list.PrimaryKey(index)));
			this.DialogResult = DialogResult.OK;
		}
	}
}
