/*
 * Builds a dialog with a label and text-box pair for each visible field of the given field set. On
 * OK it copies each editable box back into its field and sends the field set's XML to the server,
 * either as an add under the given component (mode 1) or as an update of it (mode 2). In mode 3
 * every box is read-only, Cancel is hidden, and OK just closes. Each text box carries its field in
 * Tag, which is how btnOK_Click knows where to write. Web and SOAP errors are shown in a message
 * box and leave the dialog open.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using SampleApp;

namespace com.ibm.gre
{
	/// <summary>
	/// Adds (mode 1, the component is the parent), edits (mode 2) or views (mode 3) a component's fields.
	/// </summary>
	public class ComponentForm : System.Windows.Forms.Form
	{
		private ClientSession m_session;
		private IRMComponent m_irmComponent;
		private IRMFields m_fields;
		private int m_nMode;
		private System.Windows.Forms.Panel pnlFields;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public ComponentForm(ClientSession session, IRMComponent irmComponent, Form1 owner, IRMFields fields, int mode)
		{
			InitializeComponent();
			m_session = session;
			m_irmComponent = irmComponent;
			m_fields = fields;
			m_nMode = mode;
			// Any mode other than 1 or 2 gets the View title.
			this.Text = (mode == 1 ? "Add to: " : (mode == 2 ? "Edit: " : "View: ")) + irmComponent.FlPlnCmpntNm;
			this.btnCancel.Visible = (mode != 3);
			AddFieldControls();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.pnlFields = new System.Windows.Forms.Panel();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlFields
			// 
			this.pnlFields.AutoScroll = true;
			this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFields.Name = "pnlFields";
			this.pnlFields.TabIndex = 0;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnOK, this.btnCancel});
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(440, 40);
			this.pnlButtons.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(272, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(353, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			// 
			// ComponentForm
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(440, 360);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.pnlFields, this.pnlButtons});
			this.Name = "ComponentForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void AddFieldControls()
		{
			// All labels share one width, measured from MaxCaption plus the mandatory marker and 8
			// pixels of padding, so every text box starts in the same column.
			int labelWidth = TextRenderer.MeasureText(m_fields.MaxCaption + " *", this.Font).Width + 8;
			int y = 8;
			for(int i = 0; i < m_fields.FieldsCount; i++)
			{
				IRMField field = m_fields.getField(i);
				// Hidden fields get no controls, so btnOK_Click never writes them back.
				if(!field.isVisible)
					continue;
				Label label = new Label();
				label.Text = field.Caption + (field.Mandatory ? " *" : "");
				label.Location = new Point(8, y + 3);
				label.Size = new Size(labelWidth, 20);
				TextBox textBox = new TextBox();
				textBox.Name = "txt" + field.FlPlnCmpntAttrDefColNm;
				textBox.Tag = field;
				textBox.Text = field.Value;
				// btnOK_Click skips read-only boxes, so fields shown here as read-only keep the
				// values they were loaded with.
				textBox.ReadOnly = (m_nMode == 3) || field.ReadOnly || !field.IsActive;
				if(field.DatTypMaxLngth > 0)
					textBox.MaxLength = field.DatTypMaxLngth;
				textBox.Multiline = (field.ControlType == IRMConstants.ProfileControlType.MULTILINE);
				textBox.Location = new Point(labelWidth + 12, y);
				// Every box ends at x = 412 whatever the label width: with a 100-pixel label, the
				// box starts at 112 and is 300 wide.
				textBox.Size = new Size(400 - labelWidth, textBox.Multiline ? 60 : 20);
				this.pnlFields.Controls.Add(label);
				this.pnlFields.Controls.Add(textBox);
				// Rows stack by the box's actual height plus a 6-pixel gap, so a 60-pixel
				// multiline box pushes the next row down further.
				y += textBox.Height + 6;
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if(m_nMode == 3)
			{
				this.DialogResult = DialogResult.OK;
				return;
			}
			foreach(Control control in this.pnlFields.Controls)
			{
				TextBox textBox = control as TextBox;
				// Labels fail the TextBox cast and are skipped; the Tag cast relies on
				// AddFieldControls having stored the field there.
				if(textBox != null && !textBox.ReadOnly)
					((IRMField)textBox.Tag).Value = textBox.Text;
			}
			try
			{
				// Add and update both send getXMLForAdd; the add also passes the field set's
				// definition ID and this component's ID as the parent.
				if(m_nMode == 1)
					m_session.getFilePlanComponentController().addFilePlanComponent(m_fields.FlPlnCmpntDefID, m_fields.getXMLForAdd(), m_irmComponent.FlPlnCmpntID);
				else
					m_session.getFilePlanComponentController().updateFilePlanComponent(m_irmComponent.FlPlnCmpntID, m_fields.getXMLForAdd());
				// This is reached only if the server call did not throw, so a failed save keeps
				// the dialog open with the user's edits.
				this.DialogResult = DialogResult.OK;
			}
			catch(WebException ex){MessageBox.Show(this, ex.Message, this.Text);}
			catch(SoapException ex){MessageBox.Show(this, ex.Message, this.Text);}
		}
	}
}
