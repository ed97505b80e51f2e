/*
 * Declares a contract for any model exposing a settable DataObjectLiteCollection.
 */
namespace SampleApp.DTO
{
    public interface IDataObjectModel
    {
        DataObjectLiteCollection DataCollection { get; set; }
    }
}
