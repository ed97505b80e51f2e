/*
 * Declares a Label subclass whose empty constructor adds nothing to Label.
 */
using Xamarin.Forms;

namespace SampleApp.CustomRenderers
{
	public class CustomLabel : Label
	{
		public CustomLabel()
		{
        }
    }
}
