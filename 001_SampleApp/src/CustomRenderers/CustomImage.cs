/*
 * Declares an Image subclass whose empty constructor adds nothing to Image.
 */
using Xamarin.Forms;

namespace SampleApp.CustomRenderers
{
	public class CustomImage : Image
    {
		public CustomImage()
		{
        }
    }
}
