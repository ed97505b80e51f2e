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
            AutomationProperties.SetIsInAccessibleTree(forkImage, true);
        }

        void EntryName_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = e.NewTextValue;
            AutomationProperties.SetName(forkImage, text);
        }

        void EntryHelpText_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = e.NewTextValue;
            AutomationProperties.SetHelpText(forkImage, text);

        }
    }
}
