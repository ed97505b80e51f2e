/*
 * Contract that sets a view as a pane with a title, and checks it.
 */
using Xamarin.Forms;

namespace SampleApp.DependencyServices
{
	public interface IAccessibilityPane
	{
		void SetPane(View v, string title);
		bool CheckPane(View v);
	}
}
