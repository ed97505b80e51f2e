/*
 * Fills a details list view from a result list, with one column per result column and one row per
 * item, and keeps each row's index in its Tag. On double-click, that index is used to read the
 * row's component ID and definition ID. The owner form is then asked to find that component in its
 * file plan tree under this form's view ID and is brought forward. FillList is static, so other
 * forms reuse it for their own list views.
 */
using System;
using System.Windows.Forms;
using SampleApp;

namespace com.ibm.gre
{
	/// <summary>
	/// Shows a result list; double-clicking a row shows the component in the file plan explorer.
	/// </summary>
	public class ResultListForm : System.Windows.Forms.Form
	{
		private Form1 m_owner;
		private int m_nViewID;
		protected IRMResultList m_resultList;
		protected System.Windows.Forms.ListView lvResults;

		public ResultListForm(ClientSession session, Form1 owner, IRMResultList resultList, int viewId)
		{
			InitializeComponent();
			m_owner = owner;
			m_resultList = resultList;
			m_nViewID = viewId;
			FillList(this.lvResults, resultList);
			this.Text = "Results: " + resultList.ItemCount;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lvResults = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// lvResults
			// 
			this.lvResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvResults.FullRowSelect = true;
			this.lvResults.MultiSelect = false;
			this.lvResults.Name = "lvResults";
			this.lvResults.TabIndex = 0;
			this.lvResults.View = System.Windows.Forms.View.Details;
			this.lvResults.DoubleClick += new System.EventHandler(this.lvResults_DoubleClick);
			// 
			// ResultListForm
			// 
			this.ClientSize = new System.Drawing.Size(640, 300);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.lvResults});
			this.Name = "ResultListForm";
			this.ResumeLayout(false);
		}
		#endregion

		public static void FillList(ListView lv, IRMResultList resultList)
		{
			lv.Items.Clear();
			lv.Columns.Clear();
			int count = resultList.ColumnCount;
			for(int c = 0; c < count; c++)
				lv.Columns.Add(resultList.getFlPlnCmpntAttrDefCapt(c), Math.Max(60, resultList.getPercentageColumnWidth(c) * 6), HorizontalAlignment.Left);
			for(int r = 0; r < resultList.ItemCount; r++)
			{
				// Column 0 becomes the item text and the remaining columns become subitems, so
				// cell order matches column order.
				ListViewItem listItem = new ListViewItem(resultList.getItemByRowColumnIndex(r, 0));
				for(int c = 1; c < count; c++)
					listItem.SubItems.Add(resultList.getItemByRowColumnIndex(r, c));
				// Storing the row index lets the double-click handler look up values by column
				// name, whatever the columns shown.
				listItem.Tag = r;
				lv.Items.Add(listItem);
			}
		}

		private void lvResults_DoubleClick(object sender, System.EventArgs e)
		{
			if(this.lvResults.SelectedItems.Count == 0)
				return;
			int row = (int)this.lvResults.SelectedItems[0].Tag;
			m_owner.FindTreeNode(Convert.ToInt64(m_resultList.getItemByFlPlnCmpntAttrDefColNm(row, "FlPlnCmpntID")), m_nViewID,
				Convert.ToInt64("0" + m_resultList.getItemByFlPlnCmpntAttrDefColNm(row, "FlPlnCmpntDefID")));
			m_owner.SetFilePlanTabActive();
			m_owner.Activate();
		}
	}
}
