/*
 * Contract pairing a heading setter for a view with a boolean check.
 */
using Xamarin.Forms;

namespace SampleApp.DependencyServices
{
	public interface IAccessibilityHeading
	{
		void SetHeading(View v);
		bool CheckHeading(View v);
	}
}
