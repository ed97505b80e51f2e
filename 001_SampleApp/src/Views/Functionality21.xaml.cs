/*
 * Shows a page that reports whether a screen reader is active, using a platform service resolved
 * once in the constructor. Below a fixed question label sit a green and a red label, and only one
 * of them gets text from the check. The check runs only at construction, so a screen reader turned
 * on or off later doesn't change the answer.
 */
using SampleApp.DependencyServices;
using Xamarin.Forms;

namespace SampleApp.Views
{
    public partial class Functionality21 : ContentPage
    {
        IScreenReaderEnabled screenReaderEnabled;

        public Functionality21 ()
        {
            InitializeComponent ();

            screenReaderEnabled = DependencyService.Resolve<IScreenReaderEnabled>();

            Label label = new Label()
            {
                Text = "Is Screen Reader Active?"
            };

            // Both answer labels start empty, so only the one picked by the check below shows any
            // text.
            Label labelY = new Label()
            {
                Text = "",
                TextColor = Color.Green
            };

            Label labelN = new Label()
            {
                Text = "",
                TextColor = Color.Red
            };

            background.Children.Add(label);
            background.Children.Add(labelY);
            background.Children.Add(labelN);

            AutomationProperties.SetIsInAccessibleTree(label, true);
            AutomationProperties.SetIsInAccessibleTree(labelY, true);
            AutomationProperties.SetIsInAccessibleTree(labelN, true);

            // A true result fills only the green label with YES, and a false result fills only the
            // red label with NO.
            if (screenReaderEnabled.IsScreenReaderEnabled())
                labelY.Text = "YES";
            else
                labelN.Text = "NO";
        }
    }
}
