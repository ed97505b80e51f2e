/*
 * Defines the request and response bodies for the record API. Create requests wrap a
 * DataObjectLiteCollection. Responses carry a success flag and a message, plus either a
 * DataCollection or typed lists of matters, clients, entities, timekeepers or timecards. Most
 * named types add no members and only give each call its own type argument.
 */
using System.Collections.Generic;

namespace SampleApp.DTO
{
    public interface ISuccessModel : ISuccess
    {
        DataObjectLiteCollection DataCollection { get; set; }
    }

    public class SuccessResponse : ISuccess
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// SuccessResponse supplies the Success and Message half of ISuccessModel, and DataCollection
    /// supplies the rest.
    /// </summary>
    public class DataCollectionResponse : SuccessResponse, ISuccessModel
    {
        public DataObjectLiteCollection DataCollection { get; set; }
    }

    public class DataCollectionRequest : IDataObjectModel
    {
        public DataObjectLiteCollection DataCollection { get; set; }
    }

    /// <summary>
    /// Adds the target object id and a process id to the collection being created.
    /// </summary>
    public class GenericDataObjectCreateRequest : DataCollectionRequest
    {
        public string ObjectId { get; set; }
        public string ProcessId { get; set; }
    }

    public class MatterGetResponse : SuccessResponse { public ICollection<Matter> Matters { get; set; } }
    public class ClientGetResponse : SuccessResponse { public ICollection<Client> Clients { get; set; } }
    /// <summary>
    /// Entity lookups return persons and organizations in separate lists, both typed as Entity.
    /// </summary>
    public class EntityGetResponse : SuccessResponse
    {
        public ICollection<Entity> Persons { get; set; }
        public ICollection<Entity> Organizations { get; set; }
    }
    public class TimekeeperGetResponse : SuccessResponse { public ICollection<Timekeeper> Timekeepers { get; set; } }
    public class TimecardGetResponse : SuccessResponse { public ICollection<Timecard> Timecards { get; set; } }
    /// <summary>
    /// Pending timecards come back under a property also named Timecards.
    /// </summary>
    public class TimecardPendingGetResponse : SuccessResponse { public ICollection<TimecardPending> Timecards { get; set; } }

    /// <summary>
    /// These get responses have no typed list, so their results arrive in the inherited
    /// DataCollection.
    /// </summary>
    public class VoucherGetResponse : DataCollectionResponse { }
    public class ChargeCardGetResponse : DataCollectionResponse { }
    public class VendorPayeeGetResponse : DataCollectionResponse { }
    public class DirectCheckGetResponse : DataCollectionResponse { }
    public class PayeeGetResponse : DataCollectionResponse { }

    public class MatterCreateResponse : DataCollectionResponse { }
    public class ClientCreateResponse : DataCollectionResponse { }
    public class EntityCreateResponse : DataCollectionResponse { }
    public class TimekeeperCreateResponse : DataCollectionResponse { }
    public class TimecardCreateResponse : DataCollectionResponse { }
    public class VoucherCreateResponse : DataCollectionResponse { }
    public class VendorPayeeCreateResponse : DataCollectionResponse { }
    public class DirectCheckCreateResponse : DataCollectionResponse { }
    public class PayeeCreateResponse : DataCollectionResponse { }
    public class ChargeCardCreateResponse : DataCollectionResponse { }

    public class MatterCreateRequest : DataCollectionRequest { }
    public class ClientCreateRequest : DataCollectionRequest { }
    public class EntityCreateRequest : DataCollectionRequest { }
    public class TimekeeperCreateRequest : DataCollectionRequest { }
    public class TimecardCreateRequest : DataCollectionRequest { }
}
