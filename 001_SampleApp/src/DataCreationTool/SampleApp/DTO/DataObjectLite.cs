/*
 * Defines the record model the tool sends and receives. A DataObjectLite holds an id, a subclass
 * id, attributes keyed by name, child collections of rows and an error. Typed subclasses for each
 * record kind add no members.
 */
using System.Collections.Generic;

namespace SampleApp.DTO
{
    public enum AccessType
    {
        Enabled
    }

    public enum DataObjectLiteState
    {
        Unchanged
    }

    public enum Severity
    {
        Error
    }

    public class DataError
    {
        public string Message { get; set; }
        public string Type { get; set; }
        public Severity Severity { get; set; }
    }

    public class DataObjectLite
    {
        public string Id { get; set; }
        public string SubclassId { get; set; }
        public IDictionary<string, Attribute> Attributes { get; set; }
        public ICollection<DataObjectLiteCollection> ChildObjects { get; set; }
        public DataError Error { get; set; }

        /// <summary>
        /// Returns the same instance, not a copy, so a caller that needs an independent record must
        /// clone it, as CostCardPendingView does.
        /// </summary>
        public DataObjectLite AsObjectLite()
        {
            return this;
        }
    }

    public class DataObjectLiteCollection
    {
        public string Id { get; set; }
        public string ObjectId { get; set; }
        /// <summary>
        /// Each row is itself a DataObjectLite, so child collections can nest.
        /// </summary>
        public ICollection<DataObjectLite> Rows { get; set; }
    }

    public class Matter : DataObjectLite { }
    public class Client : DataObjectLite { }
    public class Entity : DataObjectLite { }
    public class Timekeeper : DataObjectLite { }
    public class Timecard : DataObjectLite { }
    public class TimecardPending : DataObjectLite { }
}

namespace SampleApp
{
    using SampleApp.DTO;

    public class Attribute
    {
        public string Value { get; set; }
        public string AliasValue { get; set; }
        public AccessType AccessType { get; set; }
        public DataError Error { get; set; }
    }
}
