/*
 * Message sink, implemented by the views' log boxes and the main window's status bar.
 */
namespace SampleApp.Services
{
    public interface ILog
    {
        void Log(string message);
    }
}
