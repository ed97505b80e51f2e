/*
 * Contract with one method reporting whether a screen reader is enabled.
 */
namespace SampleApp.DependencyServices
{
    public interface IScreenReaderEnabled
    {
        bool IsScreenReaderEnabled();
    }
}
