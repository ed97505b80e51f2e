/*
 * Code-behind for a page that gives an image an accessible name and puts it in the accessibility
 * tree at startup. A toggle handler later adds the image to that tree or removes it.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SampleApp.Views
{
    [DesignTimeVisible(false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Functionality1 : ContentPage
    {
        public Functionality1()
        {
            InitializeComponent();

            AutomationProperties.SetIsInAccessibleTree(forkImage, true);
            AutomationProperties.SetName(forkImage, "fork image");
        }

        void OnToggled(object sender, ToggledEventArgs e)
        {
            // The event carries the switch's new state: true makes the image visible to screen
            // readers again, false hides it.
            if (e.Value)
            {
                AutomationProperties.SetIsInAccessibleTree(forkImage, true);
            }
            else
            {
                AutomationProperties.SetIsInAccessibleTree(forkImage, false);
            }
        }
    }
}
