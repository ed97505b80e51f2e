/*
 * Dialog that lists the captions of an IRMList and, once closed with OK, maps the selected row
 * back to that list's primary key as a long. Double-clicking an item closes the dialog with OK,
 * just like the OK button.
 */
using System;
using System.Windows.Forms;

namespace com.ibm.gre
{
	/// <summary>
	/// Chooses which kind of component to add, from the allowed targets of the source.
	/// </summary>
	public class AllowedTargetsForm : System.Windows.Forms.Form
	{
		private IRMList m_list;
		private System.Windows.Forms.ListBox lbTargets;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public AllowedTargetsForm(IRMList list)
		{
			InitializeComponent();
			m_list = list;
			for(int i = 0; i < list.Count; i++)
				this.lbTargets.Items.Add(list.Caption(i));
			// Preselects the first row, so pressing OK without clicking a row still yields a key.
			this.lbTargets.SelectedIndex = 0;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbTargets = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbTargets
			// 
			this.lbTargets.Location = new System.Drawing.Point(12, 12);
			this.lbTargets.Name = "lbTargets";
			this.lbTargets.Size = new System.Drawing.Size(268, 160);
			this.lbTargets.TabIndex = 0;
			this.lbTargets.DoubleClick += new System.EventHandler(this.lbTargets_DoubleClick);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(124, 185);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(205, 185);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// AllowedTargetsForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(292, 220);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.lbTargets, this.btnOK, this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "AllowedTargetsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select the Component to Add";
			this.ResumeLayout(false);
		}
		#endregion

		public long FlPlnCmpntDefTgtID
		{
			get{return Convert.ToInt64(m_list.PrimaryKey(this.lbTargets.SelectedIndex));}
		}

		private void lbTargets_DoubleClick(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}
	}
}
