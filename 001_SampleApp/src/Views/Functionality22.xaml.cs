/*
 * On Android, each time the page appears, it marks label1 as an accessibility heading and label2
 * as a pane titled "PaneTitle" through two dependency services. Each button asks its service
 * whether that mark is in place. If it is, the button shows a confirmation word in the label for
 * three seconds and then puts the old text back. On iOS the page shows a notice, and the
 * appearance handler and both buttons do nothing.
 */
using System;
using SampleApp.DependencyServices;
using Xamarin.Forms;

namespace SampleApp.Views
{
    public partial class Functionality22 : ContentPage
    {
        /// <summary>
        /// Both services are fetched in the constructor but are only called on Android.
        /// </summary>
        IAccessibilityHeading Heading;
        IAccessibilityPane Pane;

        public Functionality22 ()
        {
            InitializeComponent();

            Heading = DependencyService.Get<IAccessibilityHeading>();
            Pane = DependencyService.Get<IAccessibilityPane>();

            if (Device.RuntimePlatform == Device.iOS)
            {
                labelAv.Text = "NOT AVAILABLE ON iOS";
            }

            AutomationProperties.SetIsInAccessibleTree(label1, true);
            AutomationProperties.SetIsInAccessibleTree(label2, true);
            AutomationProperties.SetIsInAccessibleTree(button1, true);
            AutomationProperties.SetIsInAccessibleTree(button2, true);
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                if (Heading.CheckHeading(label1))
                {
                    // The current text is saved here so the timer callback can restore it after
                    // the three-second confirmation.
                    var labelValue = label1.Text;
                    label1.Text = "HEADER";
                    Device.StartTimer(TimeSpan.FromMilliseconds(3000),
                                      () =>
                    {
                        label1.Text = labelValue;
                        // Returning false stops the timer, so the restore runs only once.
                        return false;
                    });
                }
            }
        }

        void Button_Clicked1(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                // This button works like the heading button, but it checks the pane mark set in
                // OnAppearing.
                if (Pane.CheckPane(label2))
                {
                    var labelValue = label2.Text;
                    label2.Text = "PANE";
                    Device.StartTimer(TimeSpan.FromMilliseconds(3000),
                                      () =>
                    {
                        label2.Text = labelValue;
                        return false;
                    });
                }
            }

        }

        /// <summary>
        /// The heading and pane marks are set again on every appearance rather than once in the
        /// constructor, so they are in place before either button checks them.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (Device.RuntimePlatform == Device.Android)
            {
                Heading.SetHeading(label1);
                Pane.SetPane(label2, "PaneTitle");
            }
        }
    }
}
