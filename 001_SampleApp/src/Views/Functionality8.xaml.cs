using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace SampleApp.Views
{
	public partial class Functionality8 : ContentPage
	{
		public Functionality8 ()
		{
            // Must run first, because it creates the label and entry fields used below.
            InitializeComponent();

            //using this API, makes explicit the link between a Label and the associated Entry
            AutomationProperties.SetIsInAccessibleTree(label, true);
            AutomationProperties.SetIsInAccessibleTree(entry, true);
            //this link is implicitted on Android using a hint on the Label so the explicit link is not necessary but it doesn't do any harm on Android
            AutomationProperties.SetLabeledBy(entry, label);

            //this information on which label is associated to an entry is usually not needed on on Android or Windows, where the screenreader detects this relationship,
            //but it is necessary on iOS, where the screenreader uses the Entry placeholder when reading the Entry. But in this sample there is no placeholder, then we add the
            //Label text the associated text to an Entry just on iOS
            if (Device.RuntimePlatform == Device.iOS)
            {
                // label.Text is copied as it is now. A later change to the label text does not
                // update the entry's name.
                AutomationProperties.SetName(entry, label.Text);
            }
            //the functionality is not completely applicable to Android and Windows. In those platforms, the label is read by default.
            //One workaround for this is setting some placaholder to the entry

        }
	}
}
