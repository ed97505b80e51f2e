/*
 * Lets the user edit the fork image's accessibility data live: two text-changed handlers copy each
 * entry's new text into the image's accessible name and help text.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SampleApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Functionality6 : ContentPage
    {
        public Functionality6()
        {
            InitializeComponent();
            // The image is put in the accessible tree so the edited properties can be announced.
            AutomationProperties.SetIsInAccessibleTree(forkImage, true);
        }

        void EntryName_TextChanged(object sender, TextChangedEventArgs e)
        {
            AutomationProperties.SetName(forkImage, e.NewTextValue);
        }

        void EntryHelpText_TextChanged(object sender, TextChangedEventArgs e)
        {
            AutomationProperties.SetHelpText(forkImage, e.NewTextValue);

        }
    }
}
