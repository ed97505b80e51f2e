/*
 * Code-behind for a page whose button sends its label to a text-reading service. The page resolves
 * that service once, when it is built, and reuses it on each click.
 */
using System;
using SampleApp.DependencyServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SampleApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Functionality11 : ContentPage
    {
        IReadText readText;

        public Functionality11()
        {
            InitializeComponent();

            readText = DependencyService.Get<IReadText>();

            AutomationProperties.SetIsInAccessibleTree(label, true);
            AutomationProperties.SetIsInAccessibleTree(button, true);
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            // The label control itself is passed, not its text, so the service chooses what to
            // read from it.
            readText.ReadText(label);
        }
    }
}
