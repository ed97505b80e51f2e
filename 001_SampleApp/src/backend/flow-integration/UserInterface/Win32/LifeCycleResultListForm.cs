using System.Drawing;
using SampleApp;

namespace com.ibm.gre
{
	/// <summary>
	/// Shows the result list of a life-cycle (GET_ELIGIBLE) task: conflicts in red, roots in bold.
	/// </summary>
	public class LifeCycleResultListForm : ResultListForm
	{
		public LifeCycleResultListForm(string taskId, ClientSession session, Form1 owner, IRMLifeCycleResultList resultList, int viewId, bool showAll)
			: base(session, owner, resultList, viewId)
		{
			this.Name = "LifeCycleResultListForm";
			this.Text = "Life Cycle Results (Task " + taskId + "): " + resultList.ItemCount;
			for(int r = 0; r < resultList.ItemCount; r++)
			{
				if(resultList.hasConflict(r))
					this.lvResults.Items[r].ForeColor = Color.Red;
				if(resultList.isRoot(r))
					this.lvResults.Items[r].Font = new Font(this.lvResults.Font, FontStyle.Bold);
			}
		}
	}
}
