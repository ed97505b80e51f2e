/*
 * Toggles the page's accessibility focus order between top-down and left-right by swapping the
 * second and third labels' text and TabIndex. The constructor adds the labels and button to the
 * accessible tree and numbers them 1 to 5, and each button click swaps the pair and flips the
 * flag.
 */
using System;
using Xamarin.Forms;

namespace SampleApp.Views
{
    public partial class Functionality2 : ContentPage
    {
        /// <summary>
        /// True matches the constructor's starting indices; the click handler reads it to pick a
        /// branch, then flips it.
        /// </summary>
        private bool topDown = true;

        public Functionality2()
        {
            InitializeComponent();
            FocusOrderLabel.Text = "Focus order is: TOP-DOWN";
            AutomationProperties.SetIsInAccessibleTree(FocusOrderLabel, true);
            AutomationProperties.SetIsInAccessibleTree(label1, true);
            AutomationProperties.SetIsInAccessibleTree(label2, true);
            AutomationProperties.SetIsInAccessibleTree(label3, true);
            AutomationProperties.SetIsInAccessibleTree(label4, true);
            AutomationProperties.SetIsInAccessibleTree(ChangeButton, true);
            // TabIndex sets the focus order: labels 1 to 4, then the button last at 5.
            label1.TabIndex = 1;
            label2.TabIndex = 2;
            label3.TabIndex = 3;
            label4.TabIndex = 4;
            ChangeButton.TabIndex = 5;
        }

        private async void OnButtonClicked(object sender, EventArgs args)
        {
            // Only label2 and label3 trade indices, so after one click focus runs label1, label3,
            // label2, label4, then the button.
            if (topDown)
            {
                label2.Text = "3";
                label2.TabIndex = 3;
                label3.Text = "2";
                label3.TabIndex = 2;
                ChangeButton.Text = "Change focus order to top-down";
                FocusOrderLabel.Text = "Focus order is: LEFT-RIGHT";
            }
            else
            {
                label2.Text = "2";
                label2.TabIndex = 2;
                label3.Text = "3";
                label3.TabIndex = 3;
                ChangeButton.Text = "Change focus order to left-right";
                FocusOrderLabel.Text = "Focus order is: TOP-DOWN";
            }

            // Flipping after the branch makes the next click take the other one.
            topDown = !topDown;
        }
    }
}
