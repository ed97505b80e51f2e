/*
 * Modal dialog for Windows credentials: two text boxes, the password one masked, and buttons that
 * close the form with OK or Cancel, also bound to Enter and Escape. UserName and Password read the
 * boxes' current text. That text can still be read after ShowDialog returns, because a form shown
 * modally is not disposed on close.
 */
using System.Windows.Forms;

namespace SampleApp.Views
{
    /// <summary>
    /// Asks for the Windows user name and password when the server refuses the current user.
    /// </summary>
    public class NtlmLoginForm : Form
    {
        private TextBox userName = new TextBox { Name = "userName", Width = 200 };
        private TextBox password = new TextBox { Name = "password", Width = 200, UseSystemPasswordChar = true };

        public NtlmLoginForm()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            var ok = new Button { Text = "Sign in", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            panel.Controls.AddRange(new Control[] { new Label { Text = "User name" }, userName, new Label { Text = "Password" }, password, ok, cancel });
            Controls.Add(panel);
            Text = "Windows login";
            Width = 240;
            Height = 260;
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string UserName => userName.Text;

        public string Password => password.Text;
    }
}
