/*
 * Contract pairing a settable success flag with a settable message string.
 */
namespace SampleApp.DTO
{
    public interface ISuccess
    {
        bool Success { get; set; }
        string Message { get; set; }
    }
}
