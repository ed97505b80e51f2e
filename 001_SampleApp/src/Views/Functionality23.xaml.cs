/*
 * Adds a CustomView editor that fills the page. On Android its text is replaced with a
 * not-available notice, and elsewhere it starts empty.
 */
using SampleApp.CustomRenderers;
using Xamarin.Forms;

namespace SampleApp.Views
{
    public partial class Functionality23 : ContentPage
    {
        public CustomView customEditor = new CustomView
        {
            Text = "",
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        public Functionality23 ()
        {
            InitializeComponent();

            if (Device.RuntimePlatform == Device.Android)
            {
                customEditor.Text = "NOT AVAILABLE ON Android";
            }

            // The editor is put in the accessible tree before it is added to the layout.
            AutomationProperties.SetIsInAccessibleTree(customEditor, true);

            background.Children.Add(customEditor);
        }
    }
}
