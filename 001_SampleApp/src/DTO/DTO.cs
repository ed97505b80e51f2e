/*
 * Defines the JSON shapes for presentation, report-action, find, message-data and batch-add calls
 * as plain property bags, whose only behavior comes from Newtonsoft.Json and DataAnnotations
 * attributes. The response types nest: DataActionResponse can carry presentation, query, URL and
 * popup payloads side by side. ActionPresentationResponse wraps a PresentationModel plus view and
 * display options, and both PresentationModel and each PresentationGridColumn can carry a
 * NumberFormat. Properties follow three rules: Required.Default (optional, may be null, left out
 * of output when null), Required.DisallowNull (may be absent but never an explicit null) and
 * Required.Always (must be present and non-null). The System alias binds every System.* reference
 * inside SampleApp.DTO to the framework namespace.
 */
namespace SampleApp.DTO
{
    using System = global::System;
    
    /// <summary>
    /// Number Format
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class NumberFormat 
    {
    
        /// <summary>
        /// This is a value type, so it is never null in memory. With DisallowNull plus
        /// NullValueHandling.Ignore it is always written, and a document that omits it leaves the
        /// enum's default member.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CurrencyDisplaySymbol", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BooleanEnum CurrencyDisplaySymbol { get; set; }
    
        /// <summary>
        /// The positive and negative currency layouts are set independently, and nothing in this
        /// class keeps them consistent with each other.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CurrencyPositiveFormat", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PositiveCurrencyFormat CurrencyPositiveFormat { get; set; }
    
        /// <summary>
        /// An explicit JSON null for this key fails deserialization, because DisallowNull forbids
        /// null even though the key itself may be left out.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CurrencyNegativeFormat", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public NegativeCurrencyFormat CurrencyNegativeFormat { get; set; }
    
        /// <summary>
        /// This is a free-form string with no validation. When it is null it is dropped from the
        /// output, so a reader cannot tell an unset color from an absent one.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CurrencyNegativeColor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrencyNegativeColor { get; set; }
    
        /// <summary>
        /// The JSON key must match the attribute string exactly, misspelling included. Renaming the
        /// C# property is harmless, but editing the attribute string breaks payloads that already
        /// use this key.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CurrencyDisplayGroupSeperator", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BooleanEnum CurrencyDisplayGroupSeperator { get; set; }
    
        /// <summary>
        /// This is nullable so that "not specified" differs from 0. Null is omitted on output,
        /// while 0 is written as "CurrencyDecimalPlaces":0. No range is enforced, so negative
        /// values pass through.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CurrencyDecimalPlaces", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CurrencyDecimalPlaces { get; set; }
    
        /// <summary>
        /// A plain bool under DisallowNull is still serialized when false, because
        /// NullValueHandling.Ignore drops only nulls, not default values.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("EnableCurrencyZeroFormatting", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool EnableCurrencyZeroFormatting { get; set; }
    
        /// <summary>
        /// The class does not tie this text to EnableCurrencyZeroFormatting. A format may be
        /// present while the flag is false, or the flag may be true with no format.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CurrencyZeroFormat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrencyZeroFormat { get; set; }
    
        /// <summary>
        /// This is the number-side counterpart of CurrencyNegativeFormat and follows the same
        /// DisallowNull rule. Only currency has a positive-format field.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("NumberNegativeFormat", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public NegativeNumberFormat NumberNegativeFormat { get; set; }
    
        /// <summary>
        /// This is the same optional, unchecked color string as CurrencyNegativeColor, kept
        /// separately for plain numbers.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("NumberNegativeColor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NumberNegativeColor { get; set; }
    
        /// <summary>
        /// This key uses the same spelling as the currency flag, so both attribute strings must
        /// stay in step with the payloads.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("NumberDisplayGroupSeperator", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BooleanEnum NumberDisplayGroupSeperator { get; set; }
    
        /// <summary>
        /// It keeps the same null-versus-zero distinction as CurrencyDecimalPlaces. For example,
        /// null is omitted on output, while 2 is written as "NumberDecimalPlaces":2.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("NumberDecimalPlaces", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberDecimalPlaces { get; set; }
    
        /// <summary>
        /// Like its currency counterpart, this flag is always written, and an explicit JSON null
        /// for it is rejected on read.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("EnableNumberZeroFormatting", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool EnableNumberZeroFormatting { get; set; }
    
        /// <summary>
        /// This is independent of EnableNumberZeroFormatting and is omitted from output when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("NumberZeroFormat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NumberZeroFormat { get; set; }
    
    
    }

    /// <summary>
    /// PresentationGridColumn
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class PresentationGridColumn 
    {
    
        /// <summary>
        /// This Id is an optional string with no length limit, unlike PresentationModel.Id, which
        /// carries StringLength(64).
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }
    
        /// <summary>
        /// Caption is optional and is left out of the JSON when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Caption { get; set; }
    
        /// <summary>
        /// The = 0 initializer equals the int default. An omitted Width therefore reads as 0, and 0
        /// is still written on output.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Width", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Width { get; set; } = 0;
    
        /// <summary>
        /// The column's DataType may be omitted, which leaves the enum default, but it may not be
        /// sent as null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DataType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DataType DataType { get; set; }

        /// <summary>
        /// This is a per-column format. When null it is omitted, so the column carries no format of
        /// its own in the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Format", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public NumberFormat Format { get; set; }

    }
    
    /// <summary>
    /// PresentationModel
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class PresentationModel 
    {
    
        /// <summary>
        /// The dimension lists are declared as ICollection, and on read Json.NET builds a List for
        /// each one. A null list is omitted on write. Nothing here stops the same Dimension from
        /// appearing in several of these lists.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AcrossDimensions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Dimension> AcrossDimensions { get; set; }
    
        /// <summary>
        /// This list is optional and independent of ReportAvailableDimensions, and the class does
        /// not check that selected dimensions are among the available ones.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ReportSelectedDimensions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Dimension> ReportSelectedDimensions { get; set; }
    
        /// <summary>
        /// It follows the same optional-list rule as AcrossDimensions.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DownDimensions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Dimension> DownDimensions { get; set; }
    
        /// <summary>
        /// Being a non-nullable bool under DisallowNull, IsAdHoc is always present in the output.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsAdHoc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAdHoc { get; set; }
    
        /// <summary>
        /// It follows the same optional-list rule as the other dimension collections.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PageDimensions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Dimension> PageDimensions { get; set; }
    
        /// <summary>
        /// Null means no index was given and is omitted on output. No lower bound is checked, so
        /// negative values are carried unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("RunIndex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunIndex { get; set; }

        /// <summary>
        /// This list is optional, and it is dropped from the output when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ReportAvailableDimensions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Dimension> ReportAvailableDimensions { get; set; }
    
        /// <summary>
        /// ViewMode is a non-nullable enum, so it is always written and cannot be sent as a JSON
        /// null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ViewMode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationViewMode ViewMode { get; set; }
    
        /// <summary>
        /// This flag is always serialized, even when it is false.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsUseDistinctLayout", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsUseDistinctLayout { get; set; }
    
        /// <summary>
        /// This flag is always serialized, even when it is false.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsAlternatingRows", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAlternatingRows { get; set; }
    
        /// <summary>
        /// BoundId and BoundType form a pair with different rules. BoundId vanishes from the output
        /// when null, while BoundType below is always written.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("BoundId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BoundId { get; set; }
    
        /// <summary>
        /// As a non-nullable enum under DisallowNull, BoundType keeps its default member when
        /// omitted on read.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("BoundType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType BoundType { get; set; }
    
        /// <summary>
        /// This is an optional identifier with no format or length check.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ReportQueryId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReportQueryId { get; set; }
    
        /// <summary>
        /// This is an optional identifier with no format or length check, omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ParamSetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ParamSetId { get; set; }
    
        /// <summary>
        /// This model-level format is separate from the per-column Format on each entry of
        /// ReportSelectedColumns, and the two are not merged here.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Format", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public NumberFormat Format { get; set; }
    
        /// <summary>
        /// Json.NET fills a List for this collection, so the order of the JSON array is kept on
        /// read.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ReportSelectedColumns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PresentationGridColumn> ReportSelectedColumns { get; set; }
    
        /// <summary>
        /// NullValueHandling applies to the property itself, not its items. Null strings inside a
        /// non-null list are therefore written as null entries.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("RunParamHeaders", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> RunParamHeaders { get; set; }

        /// <summary>
        /// It is carried as an opaque string, and this class neither parses nor checks its content.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MetricSecurityPredicate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MetricSecurityPredicate { get; set; }
    
        /// <summary>
        /// PrintInfo is optional and is left out of the JSON when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PrintInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PrintInfo PrintInfo { get; set; }
    
        /// <summary>
        /// Object unique identifier
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Id { get; set; }
    
        /// <summary>
        /// Object Caption unique identifier
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CaptionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(512)]
        public string CaptionId { get; set; }
    
        /// <summary>
        /// Object Caption
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(512)]
        public string Caption { get; set; }
    
        /// <summary>
        /// Validation messages
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Messages", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AppObjectMessage> Messages { get; set; }
    
        /// <summary>
        /// True if this is a custom object created in a solution/application overload
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsCustom", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCustom { get; set; }
    
        /// <summary>
        /// Well-known type identifier
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType AppObjectType { get; set; }
    
        /// <summary>
        /// Four-part version number
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Version", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(\\d+\\.){3}(\\d+)$")]
        public string Version { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Scope", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectScope? Scope { get; set; }
    
    
    }

    /// <summary>
    /// PresentationViewOptions
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class PresentationViewOptions 
    {
    
        /// <summary>
        /// This bool is always written, and a JSON null for it is rejected on read.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("UseMetricClassicView", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool UseMetricClassicView { get; set; }
    
        /// <summary>
        /// These are column identifiers as strings. Duplicates are kept as sent, and the list is
        /// omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MetricHiddenColumns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> MetricHiddenColumns { get; set; }
    
        /// <summary>
        /// This is serialized as a JSON object whose property names are the string keys and whose
        /// values are integers, for example {"A":120}. No check keeps the widths positive.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ColumnsSizes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, int> ColumnsSizes { get; set; }
    
        /// <summary>
        /// This flag is always serialized, even when false.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DisableFixedHeaders", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool DisableFixedHeaders { get; set; }
    
    
    }

    /// <summary>
    /// PresentationOptions
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class PresentationOptions 
    {
    
        /// <summary>
        /// The same two flags also appear directly on ActionPresentationResponse. They are separate
        /// properties, and nothing here keeps them in sync.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("HideExport", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HideExport { get; set; }
    
        /// <summary>
        /// It follows the same always-written bool rule as HideExport.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("HidePrint", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HidePrint { get; set; }
    
        /// <summary>
        /// The = 0 initializer matches the int default. No check ties this value to
        /// DefaultReportRows, so for example Max 100 with Default 500 serializes unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MaxReportRows", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MaxReportRows { get; set; } = 0;
    
        /// <summary>
        /// An omitted value reads as 0, and 0 is still written on output.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DefaultReportRows", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DefaultReportRows { get; set; } = 0;
    
        /// <summary>
        /// Row height is a string rather than a number, so any unit text passes through unparsed.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("GridRowHeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GridRowHeight { get; set; }
    
        /// <summary>
        /// The = false initializer matches the bool default. The flag is always written, and a JSON
        /// null for it fails deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ShowTotals", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ShowTotals { get; set; } = false;

    }
    
    /// <summary>
    /// ActionPresentationResponse
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ActionPresentationResponse 
    {
    
        /// <summary>
        /// ArchetypeId is optional, while ArchetypeType below is a non-nullable enum and is always
        /// written.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ArchetypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArchetypeId { get; set; }
    
        /// <summary>
        /// Under DisallowNull this may be omitted on read, which leaves the default member, but it
        /// may not be null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ArchetypeType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType ArchetypeType { get; set; }
    
        /// <summary>
        /// This is a list of nested report models and is omitted from the output when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ChildReports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ReportModel> ChildReports { get; set; }
    
        /// <summary>
        /// This optional payload is dropped from the JSON when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationData Data { get; set; }
    
        /// <summary>
        /// This is independent of PresentationOptions.HideExport in Options below.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("HideExport", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HideExport { get; set; }
    
        /// <summary>
        /// This is independent of PresentationOptions.HidePrint in Options below.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("HidePrint", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HidePrint { get; set; }
    
        /// <summary>
        /// Presentation and Report are both optional and may be sent together, alone, or not at
        /// all.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Presentation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationModel Presentation { get; set; }
    
        /// <summary>
        /// This is omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Report", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReportModel Report { get; set; }
    
        /// <summary>
        /// This is a JSON object keyed by string, and each value is deserialized as an SJSelect.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Filters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, SJSelect> Filters { get; set; }
    
        /// <summary>
        /// QueryId is an optional identifier and is not checked against any other field.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("QueryId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QueryId { get; set; }
    
        /// <summary>
        /// ViewOptions and Options are separate optional objects, and each is dropped from the JSON
        /// when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ViewOptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationViewOptions ViewOptions { get; set; }
    
        /// <summary>
        /// When absent on read this stays null, so consumers must handle a missing options object.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Options", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationOptions Options { get; set; }
    
    
    }
    
    /// <summary>
    /// ActionQueryResponse
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ActionQueryResponse 
    {
    
        /// <summary>
        /// ArchetypeId is optional and omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ArchetypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArchetypeId { get; set; }
    
        /// <summary>
        /// This is always written, and a JSON null for it fails deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsMultiSelect", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsMultiSelect { get; set; }
    
    
    }
    
    /// <summary>
    /// ActionUrlResponse
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ActionUrlResponse 
    {
    
        /// <summary>
        /// Unlike the AppObjectType on PresentationModel, this one is nullable with
        /// Required.Default, so it can be absent or null and is dropped from the output when unset.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType? AppObjectType { get; set; }
    
        /// <summary>
        /// This is optional and is not validated against AppObjectType.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AppObjectId { get; set; }
    
        /// <summary>
        /// IsNewWindow and IsPopup are independent bools, both always written, and nothing prevents
        /// both from being true.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsNewWindow", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNewWindow { get; set; }
    
        /// <summary>
        /// It follows the same DisallowNull rule as IsNewWindow.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsPopup", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPopup { get; set; }
    
        /// <summary>
        /// This is a string-to-string JSON object. The dictionary as a whole is omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Parameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> Parameters { get; set; }
    
        /// <summary>
        /// Json.NET writes a System.Uri as a JSON string, and the property is left out when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Uri", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Uri Uri { get; set; }
    
    
    }
    
    /// <summary>
    /// DataActionResponse
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class DataActionResponse 
    {
    
        /// <summary>
        /// This is optional and is omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DashboardId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DashboardId { get; set; }
    
        /// <summary>
        /// Popup, Presentation, Query and Url are independent optional payloads, and the class does
        /// not limit how many are set at once.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Popup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ActionRequestObjectResponse Popup { get; set; }
    
        /// <summary>
        /// This nests the full ActionPresentationResponse shape and is omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Presentation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ActionPresentationResponse Presentation { get; set; }
    
        /// <summary>
        /// This non-nullable Guid starts as Guid.Empty, so an unset id is still written as
        /// Guid.Empty rather than left out. DisallowNull also rejects a JSON null for it.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ProcessItemId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Guid ProcessItemId { get; set; } = System.Guid.Empty;

        /// <summary>
        /// This is optional and is dropped from the JSON when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Query", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ActionQueryResponse Query { get; set; }
    
        /// <summary>
        /// This is optional and is dropped from the JSON when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Url", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ActionUrlResponse Url { get; set; }
    
        /// <summary>
        /// This is the same PrintInfo type that PresentationModel carries, held here separately.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PrintInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PrintInfo PrintInfo { get; set; }

        /// <summary>
        /// It is nullable, so null means no response type was given and the key is omitted.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ProcessOutputResponseType? ResponseType { get; set; }

        /// <summary>
        /// This is a list of change entries and is omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Changes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DataChangeEntryResponse> Changes { get; set; }

        /// <summary>
        /// Context Id
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ContextId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ContextId { get; set; }
        /// <summary>
        /// ContextId above is a nullable Guid and disappears from the output when unset.
        /// DataStateChanges is likewise optional.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DataStateChanges", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DataStateChangesContainerResponse DataStateChanges { get; set; }


    }

    /// <summary>
    /// ExpandRequest
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class ExpandRequest
    {
        /// <summary>
        /// Required.Always makes Json.NET throw when Path is missing or null on read, and when it
        /// is null on write. Required(AllowEmptyStrings = true) lets DataAnnotations accept ""
        /// while still rejecting null, so an empty path is a valid value.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Path", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Path { get; set; }
        /// <summary>
        /// RowStatePath follows the same rules, so both strings must be assigned, even if only to
        /// "", before an ExpandRequest is serialized.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("RowStatePath", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string RowStatePath { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class FindResponse
    {
        /// <summary>
        /// This is a JSON object whose values are string arrays, for example {"k":["a","b"]}. It is
        /// omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("FindResults", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, System.Collections.Generic.ICollection<string>> FindResults { get; set; }
        /// <summary>
        /// NextMatchRowIndex and PreviousMatchRowIndex are nullable, so each key appears in the
        /// output only when an index is set.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("NextMatchRowIndex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NextMatchRowIndex { get; set; }
        /// <summary>
        /// No bound is checked, so any int, including negatives, passes through.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PreviousMatchRowIndex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PreviousMatchRowIndex { get; set; }
    }

    /// <summary>
    /// MessageData
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class MessageData 
    {
    
        /// <summary>
        /// This is optional and is dropped from the JSON when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Language", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Language { get; set; }
    
        /// <summary>
        /// This is Required.Always with no NullValueHandling, so a payload lacking it or holding
        /// null fails deserialization. Since an int is never null, it is always written.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LanguageIndex", Required = Newtonsoft.Json.Required.Always)]
        public int LanguageIndex { get; set; }
    
        /// <summary>
        /// Value is optional and may be null, which removes it from the output.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Value { get; set; }
    
    
    }
    /// <summary>
    /// MessageDataPutRequest
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class MessageDataPutRequest 
    {
        
        /// <summary>
        /// This is optional and is omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ContextId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ContextId { get; set; }
        
        /// <summary>
        /// It follows the same Always-plus-empty-allowed rule as ExpandRequest.Path: "" is
        /// accepted, while null or a missing key is rejected.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Path", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Path { get; set; }
        
        /// <summary>
        /// The empty Dictionary initializer makes a new request serialize as "MessageData":{}
        /// instead of failing Required.Always. On read, Json.NET by default fills this existing
        /// dictionary rather than replacing it.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MessageData", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Collections.Generic.IDictionary<string, MessageData> MessageData { get; set; } = new System.Collections.Generic.Dictionary<string, MessageData>();
    
    
    }
    /// <summary>
    /// BatchAddRequest
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]

    public partial class BatchAddRequest 
    {
        
        /// <summary>
        /// Path must be set before serializing, because Required.Always throws on a null value in
        /// both directions.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Path", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Path { get; set; }
        
        /// <summary>
        /// This is an optional context and is omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ContextId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ContextId { get; set; }
        
        /// <summary>
        /// Data and DataState are optional and independent, and either may be sent without the
        /// other.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public RootData Data { get; set; }
        
        /// <summary>
        /// This is omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DataState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DataState DataState { get; set; }
        
        /// <summary>
        /// The initializer keeps ItemIDs non-null for Required.Always on write. On read, a missing
        /// or null ItemIDs throws, while [] is accepted, because neither attribute checks the
        /// count.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ItemIDs", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        
        public System.Collections.Generic.ICollection<System.Guid> ItemIDs { get; set; } = new System.Collections.ObjectModel.Collection<System.Guid>();
    
    
    }

}
