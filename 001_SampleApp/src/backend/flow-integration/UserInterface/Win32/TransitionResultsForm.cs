/*
 * Lists the given tasks, each with its start time and status, in one drop-down and the two log
 * kinds in another. Whenever either selection changes, the chosen log of the chosen task is
 * fetched from the batch controller and shown in the list view through ResultListForm.FillList.
 */
using System.Windows.Forms;
using SampleApp;

namespace com.ibm.gre
{
	/// <summary>
	/// Shows the transition and error logs of the transition tasks in the list.
	/// </summary>
	public class TransitionResultsForm : System.Windows.Forms.Form
	{
		private ClientSession m_session;
		private IRMList m_tasks;
		private System.Windows.Forms.ComboBox cmbTask;
		private System.Windows.Forms.ComboBox cmbLog;
		private System.Windows.Forms.ListView lvLog;

		public TransitionResultsForm(ClientSession session, Form1 owner, IRMList tasks)
		{
			InitializeComponent();
			m_session = session;
			m_tasks = tasks;
			for(int i = 0; i < tasks.Count; i++)
				this.cmbTask.Items.Add(tasks.Caption(i) + " (" + tasks.getAttributeValue(i, "StartTime") + ", " + Util.makeStatusMsg(System.Convert.ToInt32(tasks.getAttributeValue(i, "Status"))) + ")");
			// Setting the indexes fires showLog each time; the log choice is set first, so setting
			// the task choice afterwards loads the first task's transition log.
			this.cmbLog.SelectedIndex = 0;
			this.cmbTask.SelectedIndex = 0;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.cmbTask = new System.Windows.Forms.ComboBox();
			this.cmbLog = new System.Windows.Forms.ComboBox();
			this.lvLog = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cmbTask
			// 
			this.cmbTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTask.Location = new System.Drawing.Point(8, 8);
			this.cmbTask.Name = "cmbTask";
			this.cmbTask.Size = new System.Drawing.Size(440, 21);
			this.cmbTask.TabIndex = 0;
			this.cmbTask.SelectedIndexChanged += new System.EventHandler(this.showLog);
			// 
			// cmbLog
			// 
			this.cmbLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLog.Items.AddRange(new object[] {"Transition Log", "Error Log"});
			this.cmbLog.Location = new System.Drawing.Point(456, 8);
			this.cmbLog.Name = "cmbLog";
			this.cmbLog.Size = new System.Drawing.Size(176, 21);
			this.cmbLog.TabIndex = 1;
			this.cmbLog.SelectedIndexChanged += new System.EventHandler(this.showLog);
			// 
			// lvLog
			// 
			this.lvLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lvLog.FullRowSelect = true;
			this.lvLog.Location = new System.Drawing.Point(8, 37);
			this.lvLog.Name = "lvLog";
			this.lvLog.Size = new System.Drawing.Size(624, 255);
			this.lvLog.TabIndex = 2;
			this.lvLog.View = System.Windows.Forms.View.Details;
			// 
			// TransitionResultsForm
			// 
			this.ClientSize = new System.Drawing.Size(640, 300);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cmbTask, this.cmbLog, this.lvLog});
			this.Name = "TransitionResultsForm";
			this.Text = "Transition Results";
			this.ResumeLayout(false);
		}
		#endregion

		private void showLog(object sender, System.EventArgs e)
		{
			// Guards the first call, which comes from the log drop-down before any task has been
			// selected.
			if(this.cmbTask.SelectedIndex < 0)
				return;
			IRMConstants.LogTypes logType = this.cmbLog.SelectedIndex == 0 ? IRMConstants.LogTypes.TRANSITION_LOG : IRMConstants.LogTypes.ERROR_LOG;
			string retXml = m_session.getBatchController().getTaskResultsByID(m_tasks.PrimaryKey(this.cmbTask.SelectedIndex), (int)logType, 0, 0);
			ResultListForm.FillList(this.lvLog, new IRMResultList(retXml));
		}
	}
}
