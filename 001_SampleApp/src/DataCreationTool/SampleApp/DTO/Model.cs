using System;
using System.Collections.Generic;
using System.Dynamic;
using System.ComponentModel;
using System.Runtime;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization.Formatters;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Bson;
namespace SampleApp.DTO
{
    #pragma warning disable // Disable all warnings

    /// <summary>The IDataObjectSchema.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IDataObjectSchema 
    {
        [JsonProperty("BaseSchema", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDataObjectSchema BaseSchema { get; set; }
        
        [JsonProperty("IDAttribute", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IAttribute IDAttribute { get; set; }
        
        [JsonProperty("Children", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<object> Children { get; set; }
        
        [JsonProperty("MyChildren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<object> MyChildren { get; set; }
        
        [JsonProperty("DraftQueryInterface", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDraftQuery DraftQueryInterface { get; set; }
        
        [JsonProperty("TemplateQueryInterface", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ITemplateQuery TemplateQueryInterface { get; set; }
        
        [JsonProperty("DraftQueryExpressions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ILeaf> DraftQueryExpressions { get; set; }
    }

    /// <summary>The ClientGetSchemaResponse.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ClientGetSchemaResponse 
    {
        [JsonProperty("Schema", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDataObjectSchema Schema { get; set; }
        
        [JsonProperty("Success", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; } = default(bool);
        
        [JsonProperty("Message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }

    /// <summary>The ClientTemplateResponse.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ClientTemplateResponse : ISuccessModel, IDataObjectModel, ISuccess
    {
        [JsonProperty("Success", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; } = default(bool);
        
        [JsonProperty("Message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
        
        [JsonProperty("DataCollection", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataObjectLiteCollection DataCollection { get; set; }
    }

    /// <summary>The ClientValidateRequest.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ClientValidateRequest 
    {
        [JsonProperty("ItemId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ItemId { get; set; }
    }

    /// <summary>The ClientValidateResponse.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ClientValidateResponse 
    {
        [JsonProperty("Success", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; } = default(bool);
        
        [JsonProperty("Message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
        
        [JsonProperty("DataCollection", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataObjectLiteCollection DataCollection { get; set; }
    }

    /// <summary>The CostCard.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCard 
    {
        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        
        [JsonProperty("AccessType", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public AccessType AccessType { get; set; } = default(AccessType);
        
        [JsonProperty("DataState", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DataObjectLiteState DataState { get; set; } = default(DataObjectLiteState);
        
        [JsonProperty("Attributes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, Attribute> Attributes { get; set; }
        
        [JsonProperty("ChildObjects", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DataObjectLiteCollection> ChildObjects { get; set; }
        
        [JsonProperty("Error", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataError Error { get; set; }
        
        [JsonProperty("IsLocked", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsLocked { get; set; } = default(bool);
        
        [JsonProperty("LockedMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LockedMessage { get; set; }
        
        [JsonProperty("SubclassId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SubclassId { get; set; }
        [JsonProperty("Index", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int Index { get; set; } = -1;

        public DataObjectLite AsObjectLite()
        {
            return new DataObjectLite
            {
                Id = Id,
                Attributes = Attributes,
                ChildObjects = ChildObjects,
                Error = Error,
                SubclassId = SubclassId
            };
        }
    }

    /// <summary>The CostCardPending.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardPending 
    {
        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        
        [JsonProperty("AccessType", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public AccessType AccessType { get; set; } = default(AccessType);
        
        [JsonProperty("DataState", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DataObjectLiteState DataState { get; set; } = default(DataObjectLiteState);
        
        [JsonProperty("Attributes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, Attribute> Attributes { get; set; }
        
        [JsonProperty("ChildObjects", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DataObjectLiteCollection> ChildObjects { get; set; }
        
        [JsonProperty("Error", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataError Error { get; set; }
        
        [JsonProperty("IsLocked", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsLocked { get; set; } = default(bool);
        
        [JsonProperty("LockedMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LockedMessage { get; set; }
        
        [JsonProperty("SubclassId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SubclassId { get; set; }
        [JsonProperty("Index", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int Index { get; set; } = -1;

        public DataObjectLite AsObjectLite()
        {
            return new DataObjectLite
            {
                Id = Id,
                Attributes = Attributes,
                ChildObjects = ChildObjects,
                Error = Error,
                SubclassId = SubclassId
            };
        }
    }

    /// <summary>The CostCardGetResponse.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardGetResponse : ISuccess
    {
        [JsonProperty("CostCards", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CostCard> CostCards { get; set; }
        
        [JsonProperty("Success", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; } = default(bool);
        
        [JsonProperty("Message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }

    /// <summary>The CostCardPendingGetResponse.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardPendingGetResponse : ISuccess
    {
        [JsonProperty("CostCards", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CostCardPending> CostCards { get; set; }
        
        [JsonProperty("Success", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; } = default(bool);
        
        [JsonProperty("Message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }

    /// <summary>The CostCardCreateRequest.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardCreateRequest : IDataObjectModel
    {
        [JsonProperty("DataCollection", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataObjectLiteCollection DataCollection { get; set; }
    }

    /// <summary>The CostCardCreateResponse.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardCreateResponse : ISuccessModel, IDataObjectModel, ISuccess
    {
        [JsonProperty("Success", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; } = default(bool);
        
        [JsonProperty("Message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
        
        [JsonProperty("DataCollection", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataObjectLiteCollection DataCollection { get; set; }
    }

    /// <summary>The CostCardUpdateRequest.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardUpdateRequest 
    {
        [JsonProperty("DataCollection", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataObjectLiteCollection DataCollection { get; set; }
    }

    /// <summary>The CostCardUpdateResponse.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardUpdateResponse 
    {
        [JsonProperty("Success", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; } = default(bool);
        
        [JsonProperty("Message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
        
        [JsonProperty("DataCollection", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataObjectLiteCollection DataCollection { get; set; }
    }

    /// <summary>The CostCardValidateRequest.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardValidateRequest 
    {
        [JsonProperty("ItemId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ItemId { get; set; }
    }

    /// <summary>The CostCardValidateResponse.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardValidateResponse 
    {
        [JsonProperty("Success", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; } = default(bool);
        
        [JsonProperty("Message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
        
        [JsonProperty("DataCollection", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataObjectLiteCollection DataCollection { get; set; }
    }

    /// <summary>The CostCardGetSchemaResponse.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardGetSchemaResponse 
    {
        [JsonProperty("Schema", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IDataObjectSchema Schema { get; set; }
        
        [JsonProperty("Success", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; } = default(bool);
        
        [JsonProperty("Message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }

    /// <summary>The CostCardTemplateResponse.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CostCardTemplateResponse 
    {
        [JsonProperty("Success", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; } = default(bool);
        
        [JsonProperty("Message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
        
        [JsonProperty("DataCollection", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataObjectLiteCollection DataCollection { get; set; }
    }

    /// <summary>The Panel.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Panel 
    {
        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        
        [JsonProperty("Caption", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Caption { get; set; }
        
        [JsonProperty("Height", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int Height { get; set; } = default(int);
        
        [JsonProperty("IsRemoved", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsRemoved { get; set; } = default(bool);
        
        [JsonProperty("PanelType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PanelType { get; set; }
    }

    /// <summary>The Column.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Column 
    {
        [JsonProperty("Panels", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Panel> Panels { get; set; }
        
        [JsonProperty("Width", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int Width { get; set; } = default(int);
    }

    /// <summary>The Action.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Action 
    {
        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        
        [JsonProperty("AccessType", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public AccessType AccessType { get; set; } = default(AccessType);
    }

    /// <summary>The DataRow.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DataRow 
    {
        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        
        [JsonProperty("AccessType", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public AccessType AccessType { get; set; } = default(AccessType);
        
        [JsonProperty("Actions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, Action> Actions { get; set; }
        
        [JsonProperty("Attributes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, Attribute> Attributes { get; set; }
        
        [JsonProperty("ChildObjects", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, DataObject> ChildObjects { get; set; }
        
        [JsonProperty("Error", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataError Error { get; set; }
        
        [JsonProperty("AttachmentCount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int AttachmentCount { get; set; } = default(int);
        
        [JsonProperty("HasComment", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool HasComment { get; set; } = default(bool);
        
        [JsonProperty("IsConfidential", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsConfidential { get; set; } = default(bool);
        
        [JsonProperty("IsLocked", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsLocked { get; set; } = default(bool);
        
        [JsonProperty("LockedMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LockedMessage { get; set; }
        
        [JsonProperty("RowState", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public System.Data.DataRowState RowState { get; set; } = default(System.Data.DataRowState);
        
        [JsonProperty("SubclassId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SubclassId { get; set; }
        [JsonProperty("Index", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int Index { get; set; } = -1;
    }

    /// <summary>The Group.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Group 
    {
        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        
        [JsonProperty("GroupCount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int GroupCount { get; set; } = default(int);
        
        [JsonProperty("Groups", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, Group> Groups { get; set; }
        
        [JsonProperty("RowCount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int RowCount { get; set; } = default(int);
        
        [JsonProperty("RowOffset", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int RowOffset { get; set; } = default(int);
        
        [JsonProperty("Rows", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, DataRow> Rows { get; set; }
        
        [JsonProperty("Totals", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> Totals { get; set; }
        
        [JsonProperty("EditedGroup", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Group EditedGroup { get; set; }
    }

}

#pragma warning restore  // Enable all warnings
