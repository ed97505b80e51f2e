/*
 * Asks for a task name, prefilled with the query name and the current timestamp. On Run it starts
 * the query's batch task and at once fetches the task's result list. The dialog closes with OK
 * only when both calls succeed; a web or SOAP failure is shown to the user and the dialog stays
 * open.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Web.Services.Protocols;

namespace com.ibm.gre
{
	/// <summary>
	/// Names and runs a life-cycle query as a GET_ELIGIBLE task, then loads its result list.
	/// </summary>
	public class IRMTaskResultsForm : System.Windows.Forms.Form
	{
		private IRMBatchQuery m_query;
		private string m_strTaskID = null;
		private IRMLifeCycleResultList m_resultList = null;
		private System.Windows.Forms.Label lblTaskName;
		private System.Windows.Forms.TextBox txtTaskName;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public IRMTaskResultsForm(IRMBatchQuery query)
		{
			InitializeComponent();
			m_query = query;
			this.txtTaskName.Text = query.Name + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblTaskName = new System.Windows.Forms.Label();
			this.txtTaskName = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTaskName
			// 
			this.lblTaskName.Location = new System.Drawing.Point(8, 15);
			this.lblTaskName.Name = "lblTaskName";
			this.lblTaskName.Size = new System.Drawing.Size(80, 20);
			this.lblTaskName.Text = "Task Name:";
			// 
			// txtTaskName
			// 
			this.txtTaskName.Location = new System.Drawing.Point(92, 12);
			this.txtTaskName.Name = "txtTaskName";
			this.txtTaskName.Size = new System.Drawing.Size(290, 20);
			this.txtTaskName.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(226, 48);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "Run";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(307, 48);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// IRMTaskResultsForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 83);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblTaskName, this.txtTaskName, this.btnOK, this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "IRMTaskResultsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Life Cycle Task";
			this.ResumeLayout(false);
		}
		#endregion

		public string TaskID
		{
			get{return m_strTaskID;}
		}

		/// <summary>
		/// Typed as object, so callers cast it back to IRMLifeCycleResultList.
		/// </summary>
		public object LifeCycleResultList
		{
			get{return m_resultList;}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The finally block restores the cursor whether the calls succeed or throw.
				this.Cursor = Cursors.WaitCursor;
				m_strTaskID = m_query.beginTask(this.txtTaskName.Text);
				// If this call throws, TaskID already holds the started task's ID while the result
				// list stays null.
				m_resultList = m_query.getLifeCycleResultList(m_strTaskID);
				this.DialogResult = DialogResult.OK;
			}
			catch(WebException ex){MessageBox.Show(this, ex.Message, this.Text);}
			catch(SoapException ex){MessageBox.Show(this, ex.Message, this.Text);}
			finally{this.Cursor = Cursors.Default;}
		}
	}
}
