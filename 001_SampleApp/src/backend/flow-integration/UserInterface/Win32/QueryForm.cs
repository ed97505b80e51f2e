/*
 * Builds a dialog with one row per line of the query: a label showing the caption, plus the line
 * type unless it is NONE, and a text box prefilled from the line's field element. IS_NULL lines
 * get only the label. Pressing OK copies each text box back into its line's field element before
 * the dialog closes with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;
using SampleApp;

namespace com.ibm.gre
{
	/// <summary>
	/// Asks for the parameter values of a query, one line per parameter.
	/// </summary>
	public class QueryForm : System.Windows.Forms.Form
	{
		private IRMQuery m_query;
		private System.Windows.Forms.Label lblInstructions;
		private System.Windows.Forms.Panel pnlLines;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public QueryForm(Form1 owner, IRMQuery query, string instructions, int n)
		{
			InitializeComponent();
			m_query = query;
			this.lblInstructions.Text = instructions;
			this.Text = query.Name;
			for(int i = 0; i < query.LineCount; i++)
			{
				Line line = query.getLine(i);
				// Rows start 8 pixels down and sit 26 apart, so the third line (i = 2) is at y =
				// 60. The label is placed 3 lower to line up with the box.
				int y = 8 + i * 26;
				Label label = new Label();
				label.Text = line.Caption + (line.LineType == (int)IRMConstants.LineType.NONE ? "" : " " + (IRMConstants.LineType)line.LineType);
				label.Location = new Point(8, y + 3);
				label.Size = new Size(180, 20);
				this.pnlLines.Controls.Add(label);
				if(line.LineType == (int)IRMConstants.LineType.IS_NULL)
					continue;
				TextBox textBox = new TextBox();
				textBox.Name = "txt" + line.Key;
				// The Tag holds the Line so that btnOK_Click can write the text back without
				// looking the line up by name.
				textBox.Tag = line;
				textBox.Text = line.FieldElement.InnerText;
				textBox.Location = new Point(192, y);
				textBox.Size = new Size(220, 20);
				this.pnlLines.Controls.Add(textBox);
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblInstructions = new System.Windows.Forms.Label();
			this.pnlLines = new System.Windows.Forms.Panel();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblInstructions
			// 
			this.lblInstructions.Location = new System.Drawing.Point(8, 8);
			this.lblInstructions.Name = "lblInstructions";
			this.lblInstructions.Size = new System.Drawing.Size(424, 32);
			// 
			// pnlLines
			// 
			this.pnlLines.AutoScroll = true;
			this.pnlLines.Location = new System.Drawing.Point(0, 44);
			this.pnlLines.Name = "pnlLines";
			this.pnlLines.Size = new System.Drawing.Size(440, 180);
			this.pnlLines.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(272, 232);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(353, 232);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// QueryForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(440, 265);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblInstructions, this.pnlLines, this.btnOK, this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "QueryForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion

		public IRMBatchQuery getIRMBatchQuery()
		{
			// Throws InvalidCastException if the query given to the constructor is not an
			// IRMBatchQuery.
			return (IRMBatchQuery)m_query;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			foreach(Control control in this.pnlLines.Controls)
			{
				TextBox textBox = control as TextBox;
				// Labels are skipped, so IS_NULL lines keep their field text unchanged.
				if(textBox != null)
					((Line)textBox.Tag).FieldElement.InnerText = textBox.Text;
			}
		}
	}
}
