/*
 * Shows one feature's name, prefixed with "API: ", and its description in two named elements after
 * loading its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SampleApp.Views
{
    public partial class FunctionalityTest : ContentPage
    {
        public FunctionalityTest(string Name, string Description)
        {
            InitializeComponent();

            BindingContext = this;

            NameToDisplay.Text = "API: " + Name;
            DescriptionToDisplay.Text = Description;
        }
    }
}
