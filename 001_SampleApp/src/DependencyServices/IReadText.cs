/*
 * Contract with one method that reads out a given Label's text.
 */
using Xamarin.Forms;

namespace SampleApp.DependencyServices
{
    public interface IReadText
    {
        void ReadText(Label t);
    }
}
