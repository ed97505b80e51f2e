/*
 * Each tap moves screen-reader focus back and forth between the label and the button through a
 * focus service. It relabels both to match. All of this happens only while a screen reader is
 * active.
 */
using System;
using SampleApp.DependencyServices;
using Xamarin.Forms;

namespace SampleApp.Views
{
    public partial class Functionality3 : ContentPage
    {
        IAssignFocus assignFocus;
        IScreenReaderEnabled screenReaderEnabled;
        /// <summary>
        /// When this is true, the next tap focuses the label. When it is false, the next tap
        /// focuses the button.
        /// </summary>
        bool focus = true;

        public Functionality3 ()
        {
            InitializeComponent ();

            assignFocus = DependencyService.Get<IAssignFocus>();
            screenReaderEnabled = DependencyService.Resolve<IScreenReaderEnabled>();

            AutomationProperties.SetIsInAccessibleTree(label, true);
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            if (screenReaderEnabled.IsScreenReaderEnabled())
            { 
                if (focus)
                {
                    assignFocus.AssignFocus(label);
                    label.Text = "I Have Focus";
                    button.Text = "Reset";
                }
                else
                {
                    assignFocus.AssignFocus(button);
                    label.Text = "I Don't Have Focus";
                    button.Text = "Assign focus to the label above";
                }

                // The flag flips only inside the screen-reader branch, so taps made without a
                // screen reader leave the toggle where it was.
                focus = !focus;
            }
        }
    }
}
