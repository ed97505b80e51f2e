/*
 * Fills WinForms trees and lists from XML returned by the session's controllers, and runs
 * component actions the forms share. DrawFilePlan adds a root "Views" node, and RefreshViews fills
 * it with one node per Item element. Nodes with targets get a placeholder child, which
 * addTargetList, directly or through Refresh, replaces with the node's targets. DisplayTargetList
 * shows a target list as rows tagged with their IRMComponent, which viewSeletedItem and
 * DeleteListItems read back. Those two and getEngineConfigValue handle server errors themselves,
 * while the fill methods do not catch.
 */
using System.Net;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using SampleApp;

namespace com.ibm.gre
{
    /// <summary>
    /// Tree and list work shared by the forms.
    /// </summary>
    public class CommonTasks
    {
        public static void DrawFilePlan(ClientSession session, TreeView tv)
        {
            TreeNode root = new TreeNode("Views");
            // The root is tagged with an empty IRMComponent, so here only placeholder nodes have a
            // null Tag.
            root.Tag = new IRMComponent();
            tv.Nodes.Add(root);
            RefreshViews(session, root, true);
        }
        public static void RefreshViews(ClientSession session, TreeNode root, bool expand)
        {
            // Clearing first lets this run again to reload the views without duplicating nodes.
            root.Nodes.Clear();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(session.getFilePlanDesignController().getFilePlanViewList(false));
            foreach (XmlNode item in doc.GetElementsByTagName("Item"))
            {
                // Each Item needs FlPlnViewID and FlPlnViewNm attributes. If one is missing,
                // GetNamedItem returns null and .Value throws; a non-numeric id makes
                // Convert.ToInt32 throw.
                IRMComponent view = new IRMComponent(System.Convert.ToInt32(item.Attributes.GetNamedItem("FlPlnViewID").Value), item.Attributes.GetNamedItem("FlPlnViewNm").Value);
                // Views use image index 1 and target nodes use 0.
                addNode(root, view.FlPlnViewNm, view, 1);
            }
            if (expand) root.Expand();
        }
        public static void addTargetList(ClientSession session, TreeNode node, int viewId, long cmpntId)
        {
            // Removes the node's current children, including the empty placeholder from addNode,
            // before one node is added per target.
            node.Nodes.Clear();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(session.getNavigationController().getTargetList(viewId, cmpntId, 0, "", 0, 0));
            foreach (XmlNode item in doc.GetElementsByTagName("Item"))
            {
                IRMComponent irmComponent = new IRMComponent(item);
                addNode(node, irmComponent.FlPlnCmpntNm, irmComponent, 0);
            }
        }
        public static void Refresh(ClientSession session, TreeNode node, int viewId, long cmpntId, bool expand, bool reselect)
        {
            addTargetList(session, node, viewId, cmpntId);
            if (expand) node.Expand();
            if (reselect)
            {
                // Clearing the selection first makes setting the same node again a real selection
                // change.
                node.TreeView.SelectedNode = null;
                node.TreeView.SelectedNode = node;
            }
        }
        public static void DisplayTargetList(ClientSession session, ListView lv, int viewId, long cmpntId)
        {
            lv.Items.Clear();
            // The columns are rebuilt on every call, so they do not accumulate across refreshes.
            lv.Columns.Clear();
            lv.Columns.Add("Component", 100, HorizontalAlignment.Left);
            lv.Columns.Add("Name", 100, HorizontalAlignment.Left);
            lv.Columns.Add("Title", 500, HorizontalAlignment.Left);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(session.getNavigationController().getTargetList(viewId, cmpntId, 0, "", 0, 0));
            foreach (XmlNode item in doc.GetElementsByTagName("Item"))
            {
                IRMComponent irmComponent = new IRMComponent(item);
                // Cell order is definition name, name, then title, matching the three columns
                // above.
                ListViewItem listViewItem = lv.Items.Add(new ListViewItem(new string[]{irmComponent.FlPlnCmpntDefNm, irmComponent.FlPlnCmpntNm, irmComponent.FlPlnCmpntTtl}, 0));
                listViewItem.Tag = irmComponent;
            }
        }
        public static void viewSeletedItem(Form1 owner, ClientSession session, IRMComponent irmComponent)
        {
            string retXml;
            try
            {
                // Only SoapException is caught; any other failure passes to the caller.
                retXml = session.getTemplateController().getFilePlanComponent(irmComponent.FlPlnCmpntID, 0, (int)IRMConstants.TemplateOptions.EXPAND_LISTS_AND_PROFILE_FIELDS);
            }
            catch(SoapException e){MessageBox.Show(owner, e.Message, "Server Error"); return;}
            IRMFields fields = new IRMFields(retXml);
            // Security fields are hidden before the fields reach ComponentForm.
            fields.hideSecurityFields();
            ComponentForm compForm = new ComponentForm(session, irmComponent, owner, fields, 3);
            compForm.ShowDialog(owner);
        }
        public static void DeleteListItems(Form1 owner, ClientSession session, Util util, ListView lv)
        {
            // Returns without doing anything when nothing is selected or the user does not answer
            // Yes.
            if (lv.SelectedItems.Count == 0 || MessageBox.Show(owner, "Delete the Selected Components?", "Component Operations", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ListViewItem[] items = new ListViewItem[lv.SelectedItems.Count];
            // The selection is copied to an array because removing items changes SelectedItems
            // while the loop runs.
            lv.SelectedItems.CopyTo(items, 0);
            foreach (ListViewItem listViewItem in items)
            {
                try
                {
                    // Items are deleted one at a time, and the first failure returns. Items
                    // handled before it are already removed; later items stay in the list.
                    session.getFilePlanComponentController().deleteFilePlanComponent(((IRMComponent)listViewItem.Tag).FlPlnCmpntID, 1);
                    listViewItem.Remove();
                }
                catch(WebException e){util.logWebException(e); return;}
                catch(SoapException e){util.handleSoapException(e, false);util.showSoapException(e); return;}
            }
        }
        public static string getEngineConfigValue(ClientSession session, Util util, string key)
        {
            try
            {
                string val = session.getConfigurationController().getEngineConfigValue(key, 0);
                // A null value and a caught failure both come back as "", so callers cannot tell
                // them apart by the result.
                return val == null ? "" : val;
            }
            catch(WebException e){util.logWebException(e);}
            catch(SoapException e){util.handleSoapException(e, false);}
            return "";
        }
        // A node with targets gets a placeholder child (Tag null) that is replaced when it is expanded.
        private static void addNode(TreeNode parent, string text, IRMComponent irmComponent, int imageIndex)
        {
            TreeNode tn = new TreeNode(text, imageIndex, imageIndex);
            tn.Tag = irmComponent;
            if (irmComponent.HasTgt) tn.Nodes.Add(new TreeNode(""));
            parent.Nodes.Add(tn);
        }
    }
}
