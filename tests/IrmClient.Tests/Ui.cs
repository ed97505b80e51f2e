/*
 * Static helpers that reach the forms' private fields by reflection and act on them as a user
 * would. Run is the core: while the action sits inside a modal dialog loop, a 50 ms timer finds
 * each newly shown modal form, records its text and answers it with the next queued answer. Any
 * answer failure, leftover dialog or unused answer fails the test. The assembly attribute makes
 * tests run one at a time, since they all share Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SampleApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IrmClient.Tests
{
	// Drives the forms as a user does: select, click menu items and buttons, answer the dialogs.
	static class Ui
	{
		const BindingFlags Fields = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		public static T Get<T>(object o, string name)
		{
			// The search walks up the base types because a private field declared on a base class
			// is not returned for the derived type. If no type declares the name,
			// MissingFieldException is thrown.
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, Fields);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		public static Form1 Start()
		{
			Form1 form = new Form1();
			form.Show();
			// Pumping messages once lets the form's load and show handlers finish before the
			// caller looks at it.
			Application.DoEvents();
			return form;
		}

		// Runs the action; each modal dialog it opens gets the next answer. Returns the texts the dialogs showed.
		public static List<string> Run(Action action, params Action<Form>[] answers)
		{
			var texts = new List<string>();
			var queue = new Queue<Action<Form>>(answers);
			// Forms that were open before the action, such as the main form, are never answered.
			var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			Exception error = null;
			var timer = new Timer { Interval = 50 };
			// After 30 seconds, every visible modal form is cancelled so that the action can
			// return and the timeout error can be thrown.
			DateTime end = DateTime.Now.AddSeconds(30);
			timer.Tick += (s, e) =>
			{
				if (DateTime.Now > end) error = error ?? new TimeoutException("A dialog was left open: " + string.Join(", ", texts));
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (f.Modal && f.Visible && DateTime.Now > end) f.DialogResult = DialogResult.Cancel;
					if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
					// A message box's text is read from its private msgbox_text field; any other
					// dialog is identified by its title.
					texts.Add(f.GetType().Name == "MessageBoxForm" ? Get<string>(f, "msgbox_text") : f.Text);
					// A dialog beyond the queued answers is cancelled. A queued answer that is
					// never used fails the Assert.Empty below.
					Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : Cancel;
					// answered from the dialog's own message loop, so that a dialog it opens is answered too
					f.BeginInvoke((MethodInvoker)(() =>
					{
						try { answer(f); }
						catch (Exception ex) { error = error ?? ex; f.DialogResult = DialogResult.Cancel; }
					}));
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
			// Only the first failure is rethrown, wrapped so the original remains the inner
			// exception.
			if (error != null) throw new Exception("Answer failed", error);
			Assert.Empty(queue);
			return texts;
		}

		public static List<string> Click(object form, string menuItem, params Action<Form>[] answers)
		{
			return Run(() => Get<MenuItem>(form, menuItem).PerformClick(), answers);
		}

		public static readonly Action<Form> Cancel = f => f.DialogResult = DialogResult.Cancel;
		public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
		public static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;
		public static readonly Action<Form> OK = f => f.DialogResult = DialogResult.OK;

		// Sets text boxes / picks list or combo items by name ("name", "value", ...), then presses the button.
		public static Action<Form> Fill(string button, params string[] values)
		{
			return f =>
			{
				// The values come in pairs of control name and value.
				for (int i = 0; i < values.Length; i += 2)
				{
					Control c = Find(f, values[i]);
					// List and combo boxes are chosen by SelectedItem, so the value must be one of
					// their items; any other control gets its Text set.
					if (c is ListBox) ((ListBox)c).SelectedItem = values[i + 1];
					else if (c is ComboBox) ((ComboBox)c).SelectedItem = values[i + 1];
					else c.Text = values[i + 1];
				}
				((Button)Find(f, button)).PerformClick();
			};
		}

		public static Control Find(Control parent, string name)
		{
			// Single throws if no control, or more than one, has that name.
			return parent.Controls.Find(name, true).Single();
		}

		public static void DoubleClick(Control c)
		{
			// OnDoubleClick is protected, so it is invoked through reflection to raise DoubleClick
			// without a mouse.
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
		}

		public static TreeNode Select(TreeView tv, params string[] path)
		{
			// The path starts below the first root node, so an empty path selects the root itself.
			// Each node is expanded before its children are searched, which fills nodes that load
			// lazily.
			TreeNode node = tv.Nodes[0];
			foreach (string text in path)
			{
				node.Expand();
				node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == text);
			}
			tv.SelectedNode = node;
			return node;
		}

		public static TreeNode Select(Form1 form, params string[] path)
		{
			return Select(Get<TreeView>(form, "tvFilePlan"), path);
		}

		public static string[] Texts(TreeNode node)
		{
			return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		// Column index 1 of lvComponents is the name; other lists give their column.
		public static string[] Rows(ListView lv, int column = 1)
		{
			return lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
		}

		public static void SelectRows(ListView lv, int column, params string[] texts)
		{
			// The selection is replaced, not added to: rows whose text is not listed are
			// deselected.
			foreach (ListViewItem item in lv.Items)
				item.Selected = texts.Contains(item.SubItems[column].Text);
		}

		public static T Opened<T>() where T : Form
		{
			// This returns the most recently opened form of that type.
			return Application.OpenForms.OfType<T>().Last();
		}

		public static void CloseAll()
		{
			// OpenForms is copied first because disposing a form removes it from the collection.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
		}
	}
}
