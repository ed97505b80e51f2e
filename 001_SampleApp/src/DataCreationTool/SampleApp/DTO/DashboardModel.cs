namespace SampleApp.DTO {
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DataObject
    {

        [JsonProperty("Actions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, Action> Actions { get; set; }

        [JsonProperty("ActualRowCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ActualRowCount { get; set; }

        [JsonProperty("DataLoadState", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DataLoadState DataLoadState { get; set; }

        [JsonProperty("Error", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataError Error { get; set; }

        [JsonProperty("GroupCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int GroupCount { get; set; }

        [JsonProperty("Groups", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, Group> Groups { get; set; }

        [JsonProperty("Header", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Group Header { get; set; }

        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("ObjectId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ObjectId { get; set; }

        [JsonProperty("RowCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int RowCount { get; set; }

        [JsonProperty("Rows", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, DataRow> Rows { get; set; }

        [JsonProperty("Totals", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> Totals { get; set; }

        [JsonProperty("Errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ErrorInfo> Errors { get; set; }

        [JsonProperty("EditedGroup", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Group EditedGroup { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class AppObjectMessage
    {

        [JsonProperty("Id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [JsonProperty("IsCustomized", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCustomized { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class InterfaceDataModel
    {

        [JsonProperty("Objects", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, DataObject> Objects { get; set; }

        [JsonProperty("IsAutoSubmitParameters", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsAutoSubmitParameters { get; set; }

        [JsonProperty("PageId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PageId { get; set; }

        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(64)]
        public string Id { get; set; }

        [JsonProperty("CaptionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(512)]
        public string CaptionId { get; set; }

        [JsonProperty("Caption", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(512)]
        public string Caption { get; set; }

        [JsonProperty("Messages", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AppObjectMessage> Messages { get; set; }

        [JsonProperty("IsCustom", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCustom { get; set; }

        [JsonProperty("AppObjectType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public AppObjectType AppObjectType { get; set; }

        [JsonProperty("Version", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(\\d+\\.){3}(\\d+)$")]
        public string Version { get; set; }

        [JsonProperty("Scope", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AppObjectScope? Scope { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DashboardModel
    {

        [JsonProperty("BuildId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? BuildId { get; set; }

        [JsonProperty("CanEdit", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool CanEdit { get; set; }

        [JsonProperty("ShowAnalyze", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool ShowAnalyze { get; set; }

        [JsonProperty("ShowPrint", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool ShowPrint { get; set; }

        [JsonProperty("ShowExport", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool ShowExport { get; set; }

        [JsonProperty("HasUserOverrides", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool HasUserOverrides { get; set; }

        [JsonProperty("IsAutoSubmit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsAutoSubmit { get; set; }

        [JsonProperty("Columns", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Column> Columns { get; set; }

        [JsonProperty("ParamPageId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(64)]
        public string ParamPageId { get; set; }

        [JsonProperty("HelpFile", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HelpFile { get; set; }

        [JsonProperty("InstallType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public InstallType InstallType { get; set; }

        [JsonProperty("Parameters", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public InterfaceDataModel Parameters { get; set; }

        [JsonProperty("CurrentDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CurrentDate { get; set; }

        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(64)]
        public string Id { get; set; }

        [JsonProperty("CaptionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(512)]
        public string CaptionId { get; set; }

        [JsonProperty("Caption", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(512)]
        public string Caption { get; set; }

        [JsonProperty("Messages", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AppObjectMessage> Messages { get; set; }

        [JsonProperty("IsCustom", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCustom { get; set; }

        [JsonProperty("AppObjectType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public AppObjectType AppObjectType { get; set; }

        [JsonProperty("Version", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(20)]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(\\d+\\.){3}(\\d+)$")]
        public string Version { get; set; }

        [JsonProperty("Scope", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AppObjectScope? Scope { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DashboardPatch
    {

        [JsonProperty("Operation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DashboardPatchOperation Operation { get; set; }

        [JsonProperty("Path", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Path { get; set; }

        [JsonProperty("Value", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DashboardCreateModel
    {

        [JsonProperty("Caption", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(512)]
        public string Caption { get; set; }

        [JsonProperty("ParamPageId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(64)]
        public string ParamPageId { get; set; }

        [JsonProperty("HelpFile", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HelpFile { get; set; }

        [JsonProperty("InstallType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool InstallType { get; set; }

        [JsonProperty("SourceDashboardId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(64)]
        public string SourceDashboardId { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DashboardCreateResponse
    {

        [JsonProperty("Success", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; }

        [JsonProperty("RelatedPath", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RelatedPath { get; set; }

        [JsonProperty("ErrorMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ColumnOverride
    {

        [JsonProperty("Position", Required = Required.Always)]
        public int Position { get; set; }

        [JsonProperty("Width", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Width { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PanelOverride
    {

        [JsonProperty("Id", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Id { get; set; }

        [JsonProperty("Column", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Column { get; set; }

        [JsonProperty("CurrentView", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CurrentView { get; set; }

        [JsonProperty("Height", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Height { get; set; }

        [JsonProperty("Position", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Position { get; set; }

        [JsonProperty("Settings", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Settings { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Override
    {

        [JsonProperty("Id", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Id { get; set; }

        [JsonProperty("Columns", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ColumnOverride> Columns { get; set; }

        [JsonProperty("Panels", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PanelOverride> Panels { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DataState
    {

        [JsonProperty("Operations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DataState> Operations { get; set; }

        [JsonProperty("ContractResolver", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public IContractResolver ContractResolver { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IContractResolver
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DataResponse
    {

        [JsonProperty("Changes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataState Changes { get; set; }

        [JsonProperty("ContextId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? ContextId { get; set; }

        [JsonProperty("DataStateChanges", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataState DataStateChanges { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class RootData
    {

        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("Objects", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, DataObject> Objects { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DataLoadResponse
    {

        [JsonProperty("Data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public RootData Data { get; set; }

        [JsonProperty("DataStateChanges", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataState DataStateChanges { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DataLoadAndPatchStateRequest
    {

        [JsonProperty("Changes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataState Changes { get; set; }

        [JsonProperty("ContextId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? ContextId { get; set; }

        [JsonProperty("EndRow", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Range(1, 2147483647)]
        public int? EndRow { get; set; }

        [JsonProperty("Index", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int? Index { get; set; }

        [JsonProperty("FilterText", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FilterText { get; set; }

        [JsonProperty("Path", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Path { get; set; }

        [JsonProperty("StartRow", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int StartRow { get; set; }

        [JsonProperty("CacheBlockSize", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CacheBlockSize { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class SortState
    {

        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("Direction", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public SortDirection Direction { get; set; }

        [JsonProperty("IsGrouped", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsGrouped { get; set; }

        [JsonProperty("Order", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Order { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TotalState
    {

        [JsonProperty("Scale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Scale { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ObjectState
    {

        [JsonProperty("ChildStates", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, ObjectState> ChildStates { get; set; }

        [JsonProperty("ClearUISort", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool ClearUISort { get; set; }

        [JsonProperty("AttributeIDs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> AttributeIDs { get; set; }

        [JsonProperty("CollectionActionIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> CollectionActionIds { get; set; }

        [JsonProperty("SortAttributes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, SortState> SortAttributes { get; set; }

        [JsonProperty("DefaultSortAttributes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, SortState> DefaultSortAttributes { get; set; }

        [JsonProperty("TotalAttributes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, TotalState> TotalAttributes { get; set; }

        [JsonProperty("SubclassAttributeOrdinals", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, System.Collections.Generic.ICollection<int>> SubclassAttributeOrdinals { get; set; }
    }
}
