/*
 * Contract with one method that reports whether a view is focused.
 */
using Xamarin.Forms;

namespace SampleApp.DependencyServices
{
    public interface IIsFocused
    {
        bool isFocused(View v);
    }
}
