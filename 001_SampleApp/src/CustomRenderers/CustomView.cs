/*
 * Declares an Editor subclass whose empty constructor adds nothing to Editor.
 */
using Xamarin.Forms;

namespace SampleApp.CustomRenderers
{
	public class CustomView : Editor
    {
		public CustomView()
		{
        }
    }
}
