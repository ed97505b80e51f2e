/*
 * Contract with one method that assigns focus to a given view.
 */
using Xamarin.Forms;

namespace SampleApp.DependencyServices
{
    public interface IAssignFocus
    {
        void AssignFocus(View v);
    }
}
