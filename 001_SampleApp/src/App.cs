using Xamarin.Forms;

namespace SampleApp
{
	public class App : Application
	{
		public static double wid;
		public static double het;
		public static double fw;

		public App()
		{
			//get height and width of device
			variable_class.width = DependencyService.Get<SampleInterface>().getwidth();

			variable_class.height = DependencyService.Get<SampleInterface>().getheight();

			// First side takes one third of the device width, e.g. 360 gives 120.
			variable_class.firstside_width = variable_class.width / 3;

			// The page is created only after the sizes above are stored.
			MainPage = new ParsingClass();
		}

		protected override void OnStart()
		{
			// Handle when your app starts
		}

		protected override void OnSleep()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume()
		{
			// Handle when your app resumes
		}
	}
}
