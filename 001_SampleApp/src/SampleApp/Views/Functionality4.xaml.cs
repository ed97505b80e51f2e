/*
 * Builds a page with a prompt label above a bell image loaded from an embedded resource. Both are
 * placed in the accessibility tree. The image is given the accessible name "Bell Image" so a
 * screen reader can announce it when it gets focus.
 */
using System.ComponentModel;
using System.Reflection;
using SampleApp.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SampleApp.Views
{
    [DesignTimeVisible(false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Functionality4 : ContentPage
    {
        public Label myLabel = new Label { Text = "Select the Bell Image with the accessibility focus", HorizontalOptions = LayoutOptions.CenterAndExpand };

        public Functionality4()
        {
            InitializeComponent();

            CustomImage myImage = new CustomImage
            {
                Source = ImageSource.FromResource("SampleApp.images.bell.png", typeof(Functionality4).GetTypeInfo().Assembly)
            };

            AutomationProperties.SetIsInAccessibleTree(myLabel, true);
            AutomationProperties.SetIsInAccessibleTree(myImage, true);

            AutomationProperties.SetName(myImage, "Bell Image");

            // Both views are appended to the XAML-declared background layout, which exists only
            // after InitializeComponent runs.
            background.Children.Add(myLabel);
            background.Children.Add(myImage);
        }
    }
}
