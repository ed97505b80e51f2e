/*
 * Shows the file plan tree in a dialog and loads a node's children from the server when that node
 * is expanded. It returns the chosen node's component once OK is pressed on a node whose
 * definition ID is positive.
 */
using System;
using System.Windows.Forms;
using SampleApp;

namespace com.ibm.gre
{
	/// <summary>
	/// Browses the file plan to choose a container.
	/// </summary>
	public class LookUpForm : System.Windows.Forms.Form
	{
		private ClientSession m_session;
		private IRMComponent m_selectedComponent = null;
		private System.Windows.Forms.TreeView tvFilePlan;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public LookUpForm(ClientSession session, Form1 owner)
		{
			InitializeComponent();
			m_session = session;
			CommonTasks.DrawFilePlan(session, this.tvFilePlan);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.tvFilePlan = new System.Windows.Forms.TreeView();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tvFilePlan
			// 
			this.tvFilePlan.HideSelection = false;
			this.tvFilePlan.Location = new System.Drawing.Point(12, 12);
			this.tvFilePlan.Name = "tvFilePlan";
			this.tvFilePlan.Size = new System.Drawing.Size(268, 300);
			this.tvFilePlan.TabIndex = 0;
			this.tvFilePlan.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvFilePlan_BeforeExpand);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(124, 325);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(205, 325);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// LookUpForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(292, 360);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.tvFilePlan, this.btnOK, this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "LookUpForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select a Container";
			this.ResumeLayout(false);
		}
		#endregion

		public IRMComponent SelectedComponent
		{
			get{return m_selectedComponent;}
		}

		private void tvFilePlan_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// Children are loaded only while the node holds exactly one child with no Tag; this
			// check treats that state as not yet expanded.
			if((e.Node.Nodes.Count == 1) && (e.Node.FirstNode.Tag == null))
			{
				// The node's own Tag must be an IRMComponent, because its view and component IDs
				// choose which children to load.
				IRMComponent irmcmp = (IRMComponent)e.Node.Tag;
				CommonTasks.addTargetList(m_session, e.Node, irmcmp.FlPlnViewID, irmcmp.FlPlnCmpntID);
			}
		}

		/// <summary>
		/// When nothing is selected or the selection is not a component, OK leaves the dialog open
		/// and SelectedComponent stays null.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// only a component can be a container
			if(this.tvFilePlan.SelectedNode == null || ((IRMComponent)this.tvFilePlan.SelectedNode.Tag).FlPlnCmpntDefID <= 0)
				return;
			m_selectedComponent = (IRMComponent)this.tvFilePlan.SelectedNode.Tag;
			this.DialogResult = DialogResult.OK;
		}
	}
}
