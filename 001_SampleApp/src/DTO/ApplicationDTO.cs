namespace SampleApp.DTO {
    using System = global::System;
    
    
    /// <summary>
    /// Specifies the response data for  saving presentation metadata.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PresentationSaveMetadataResponse 
    {
        /// <summary>
        /// Gets or sets a collection of developer pages 
        /// that contain developer parameters which correspond to metric parameters of  the presentation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MetricParameterPages", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AppObject> MetricParameterPages { get; set; }

        /// <summary>
        /// Gets or sets a collection of developer pages 
        /// that contain developer parameters which correspond to report parameters of  the presentation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ReportParameterPages", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AppObject> ReportParameterPages { get; set; }

        /// <summary>
        /// Gets or sets specifies metadata for saved presentation. Developers can edit  this metadata and invoke 
        /// the SavePresentationMetadata notification to update the metadata of the presentation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Metadata", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationSaveMetadata Metadata { get; set; }

        /// <summary>
        /// Gets or sets the presentation view options 
        /// (total visibility, error visibility, row header mode, etc.).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ViewOptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationViewOptions ViewOptions { get; set; }
    
    }
    
    /// <summary>
    /// Specifies the request data for the ReportData method.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ReportDataRequest 
    {
        /// <summary>
        /// Gets or sets the identifier of the presentation that defines the report.
        /// Either the &lt;see cref="Presentation" /&gt; property or this property is required. 
        /// If both properties are specified, this property value takes precedence.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ContextAppObjectId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string ContextAppObjectId { get; set; }
    
        /// <summary>
        /// Gets or sets the type of the app object that defines the report. 
        /// Always specify it to avoid identifier conflicts.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ContextAppObjectType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType ContextAppObjectType { get; set; }
    
        /// <summary>
        /// Gets or sets the presentation that defines the report. 
        /// Either the &lt;see cref="ContextAppObjectId" /&gt; property or this property is required. 
        /// If both properties are specified, the &lt;see cref="ContextAppObjectId" /&gt; property value takes precedence.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Presentation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationModel Presentation { get; set; }

        /// <summary>
        /// Gets or sets the required report. 
        /// If this property is not set, it is loaded from the database.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Report", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReportModel Report { get; set; }
    
        /// <summary>
        /// Gets or sets collection of reports that the presentation contains (reports to which widgets refer), including the main report.
        /// If this property is not set, reports are loaded from the database.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ChildReports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ReportModel> ChildReports { get; set; }
    
        /// <summary>
        /// Gets or sets the maximum number of rows to process. Specify 0 to use the setting of the report to control this value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TopRows", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 999999)]
        public int TopRows { get; set; }
    
        /// <summary>
        /// Gets or sets a filter collection. Each filter item specifies the value of a context selector in the format below:
        /// The key is the selector guid.
        /// The value is the filter (a collection of selected items).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Filters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, SJSelect> Filters { get; set; }
    
        /// <summary>
        /// Gets or sets the initial parameter set. Specify null to use default parameter values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ParameterSet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InterfaceDataModel ParameterSet { get; set; }

        /// <summary>
        /// Gets or sets the current day. If specified, the datasource supports snapshots and may support statements, the current day that is defined by this property is taken into account when the system chooses a snapshot and builds statements.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CurrentDay { get; set; }
    
        /// <summary>
        /// Gets or sets the current month. If specified, the datasource supports snapshots and may support statements, the current month that is defined by this property is taken into account when the system chooses a snapshot and builds statements.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentMonth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CurrentMonth { get; set; }
    
        /// <summary>
        /// Gets or sets the current year. If specified, the datasource supports snapshots and may support statements, the current year that is defined by this property is taken into account when the system chooses a snapshot and builds statements.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentYear", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CurrentYear { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether to use the existing report run, if one exists for the given parameters and filters. If you change parameters or filters and need updated results, set this value to false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UseExistingRun", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool UseExistingRun { get; set; }
    
        /// <summary>
        /// Gets or sets additional report parameters as key-value pairs. The key is the parameter name and the value is the parameter value in the format shown in the ReportParameterRow report. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Parameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> Parameters { get; set; }
    
    }
    
    /// <summary>
    /// Specifies the response data for the PresentationData method.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PresentationDataResponse 
    {
        /// <summary>
        /// Gets or sets the identifier of an app object that is used to generate a presentation. 
        /// The &lt;see cref="RequestData"/&gt; methods make a presentation based on the value of this property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ArchetypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArchetypeId { get; set; }
    
        /// <summary>
        /// Gets or sets the type of app object that is used to generate a presentation. 
        /// The &lt;see cref="RequestData"/&gt; methods make a presentation based on the value of this property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ArchetypeType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType ArchetypeType { get; set; }
    
        /// <summary>
        /// Gets or sets the presentation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Presentation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationModel Presentation { get; set; }

        /// <summary>
        /// Gets or sets the report used to generate the presentation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Report", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReportModel Report { get; set; }
    
        /// <summary>
        /// Gets or sets calendar used to interpret date and period value selectors.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Calendar", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CalendarModel Calendar { get; set; }

        /// <summary>
        /// Gets or sets collection of reports the presentation uses in addition to the main report that is specified by the &lt;see cref="Report"/&gt; property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ChildReports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ReportModel> ChildReports { get; set; }

        /// <summary>
        /// Gets or sets the presentation data.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationData Data { get; set; }
    
        /// <summary>
        /// Gets or sets diagnostics information about report runs used by the presentation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MetricRunInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MetricRunInfoRow> MetricRunInfo { get; set; }
    
        /// <summary>
        /// Gets or sets a filter collection. Each filter item specifies the value of a context selector in the format below:
        /// The key is the selector guid.
        /// The value is the filter (a collection of selected items).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Filters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, SJSelect> Filters { get; set; }
    
        /// <summary>
        /// Gets or sets the data that defines the parameter page of the client app.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Parameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ParameterPageResponse Parameters { get; set; }

        /// <summary>
        /// Gets or sets the highlights that are defined for the main report of the presentation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Highlights", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<HighlightRow> Highlights { get; set; }
    
        /// <summary>
        /// Gets or sets the presentation view options 
        /// (total visibility, error visibility, row header mode, etc.).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Options", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationOptions Options { get; set; }

    }
    
    /// <summary>
    /// Specifies the request data for the calculated metric rows and columns.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class MetricRowsRequest 
    {
        /// <summary>
        /// Gets or sets the index of the start row.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("StartRow", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int StartRow { get; set; }
    
        /// <summary>
        /// Gets or sets the row count of the rowset.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("RowCount", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int RowCount { get; set; }
    
        /// <summary>
        /// Gets or sets the index of the first data column.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("StartColumn", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int StartColumn { get; set; }
    
        /// <summary>
        /// Gets or sets the number of data columns.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ColumnCount", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ColumnCount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use the cached metric.
        /// false - use this setting if you expect the values to change.
        /// true - use this setting if you don't expect the values to change.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UseCache", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool UseCache { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether to include the header row.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IncludeHeader", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IncludeHeader { get; set; }
    
        /// <summary>
        /// Gets or sets the number of header columns to include.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("HeaderColumnCount", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int HeaderColumnCount { get; set; }
    
    }
    
    /// <summary>
    /// Specifies the request data for the MetricData method.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class MetricDataRequest 
    {
        /// <summary>
        /// Gets or sets the identifier of the presentation that defines the metric. 
        /// Either the &lt;see cref="Presentation" /&gt; property or this property is required. 
        /// If both properties are specified, this property value takes precedence.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ContextAppObjectId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string ContextAppObjectId { get; set; }
    
        /// <summary>
        /// Gets or sets the type of the app object that defines the metric. 
        /// Always specify it to avoid identifier conflicts.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ContextAppObjectType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType ContextAppObjectType { get; set; }
    
        /// <summary>
        /// Gets or sets the presentation that defines the metric.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Presentation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationModel Presentation { get; set; }

        /// <summary>
        /// Gets or sets the initial parameter set. Specify null to use default parameter values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ParameterSet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InterfaceDataModel ParameterSet { get; set; }
    
        /// <summary>
        /// Gets or sets a filter collection. Each filter item specifies the value of a context selector in the format below:
        /// The key is the selector guid.
        /// The value is the filter (a collection of selected items).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Filters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, SJSelect> Filters { get; set; }
    
        /// <summary>
        /// Gets or sets the rows that define the required part of the result.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("RowsRequest", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MetricRowsRequest RowsRequest { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether to use the existing report run if one exists for the given parameters and filters. If you change parameters or filters and need updated results, set this value to false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UseExistingRun", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool UseExistingRun { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show totals for columns or rows.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ShowTotals", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ShowTotal ShowTotals { get; set; }
    
    }
    
    /// <summary>
    /// Specifies the request data for the &lt;see cref="IntegrationModule.RequestReportAction"/&gt; method.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ReportActionRequest 
    {
        /// <summary>
        /// Gets or sets the data related to a specific report action type.
        /// Either the &lt;see cref="Path"/&gt; property or this property is specified.
        /// If both properties are specified, this property has higher priority.
        /// Developers need this property only if the report configuration is not stored in the database.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ActionData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActionData { get; set; }

        /// <summary>
        /// Gets or sets the report action path.
        /// Either the &lt;see cref="ActionData" /&gt; property or this property is required. 
        /// If both properties are specified, the &lt;see cref="ActionData" /&gt; property has higher priority.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Path", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Path { get; set; }
    
        /// <summary>
        /// Gets or sets the guid of the presentation with which the selected report action is associated.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ContextAppObjectId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string ContextAppObjectId { get; set; }
    
        /// <summary>
        /// Gets or sets the type of the app object with which the selected report action is associated.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ContextAppObjectType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType ContextAppObjectType { get; set; }

        /// <summary>
        /// Gets or sets the end date that the request context defines.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("EndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> EndDate { get; set; }
    
        /// <summary>
        /// Gets or sets the parameters declared in the request context.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ParameterSet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InterfaceDataModel ParameterSet { get; set; }
    
        /// <summary>
        /// Gets or sets the presentation that client app builds from the context defined in &lt;see cref="ContextAppObjectId"/&gt; field.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Presentation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationModel Presentation { get; set; }
    
        /// <summary>
        /// Gets or sets the report that client app builds from the context defined in &lt;see cref="ContextAppObjectId"/&gt; field.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Report", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReportModel Report { get; set; }
    
        /// <summary>
        /// Gets or sets the start date that the request context defines.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("StartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> StartDate { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether the action is invoked from a dialog.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsFromDialog", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFromDialog { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether the action is invoked from the Reload button.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsReload", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsReload { get; set; }
    
        /// <summary>
        /// Gets or sets the filters declared in the request context.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Filters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, SJSelect> Filters { get; set; }
    
        /// <summary>
        /// Gets or sets the rows that define the required part of the metric result.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MetricRowsRequest", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MetricRowsRequest MetricRowsRequest { get; set; }
    
        /// <summary>
        /// Gets or sets the id of the original dashboard for callback.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DashboardId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DashboardId { get; set; }
    
        /// <summary>
        /// Gets or sets a list of selected rows in a pivot grid widget.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SelectedRows", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<System.Guid> SelectedRows { get; set; }
    
        /// <summary>
        /// Gets or sets print content parameters.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PrintInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PrintInfo PrintInfo { get; set; }
    
        /// <summary>
        /// Gets or sets the optional as-of date that the request context defines.
        /// It's used if a presentation has reports that support AsOfDate property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> CurrentDate { get; set; }
    
        /// <summary>
        /// Gets or sets the maximum number of rows to process. Specify 0 to use the setting of the report to control this value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TopRows", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> TopRows { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show totals for columns or rows.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ShowTotals", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ShowTotal ShowTotals { get; set; }
    
    }
    
    /// <summary>
    /// Specifies the response data for the &lt;see cref="IntegrationModule.RequestReportAction"/&gt; method.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ReportActionResponse 
    {
        /// <summary>
        /// Gets or sets the type of the action. 
        /// Specify the value in this field to indicate to the client application which fields of the response contain data.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ActionResponseType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReportActionResponseType ActionResponseType { get; set; }
    
    }
    
    /// <summary>
    /// Specifies the request data for the ExportData method.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ExportDataRequest 
    {
        /// <summary>
        /// Gets or sets specifies report action data as a JSON string. 
        /// In ExportActionData Export, specify true to have this property set to report action data as a JSON string. Defaults to true for reports. Specify false if this property is not required by your integration.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ActionData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActionData { get; set; }

        /// <summary>
        /// Gets or sets specifies the report action path. 
        /// In &lt;see cref="ExportPath" /&gt;, specify true to have this property set to the report action path. Defaults to true for reports containing report actions. Specify false if this property is not required by your integration.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Path", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Path { get; set; }
    
        /// <summary>
        /// Gets or sets an optional parameter set. If specified, the parameters from this parameter set override the parameters defined by the context. Specify null to ignore this property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DrillDownParameterSet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InterfaceDataModel DrillDownParameterSet { get; set; }
    
        /// <summary>
        /// Gets or sets indicates whether a report is shown by means of the Reload button.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsReload", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsReload { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show totals for columns or rows.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ShowTotals", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ShowTotal ShowTotals { get; set; }
    
        /// <summary>
        /// Gets or sets the identifier of the presentation that defines the report. 
        /// Either the &lt;see cref="Presentation" /&gt; property or this property is required. 
        /// If both properties are specified, this property value takes precedence.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ContextAppObjectId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string ContextAppObjectId { get; set; }
    
        /// <summary>
        /// Gets or sets the type of the app object that defines the report. 
        /// Always specify it to avoid identifier conflicts.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ContextAppObjectType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType ContextAppObjectType { get; set; }
    
        /// <summary>
        /// Gets or sets the presentation that defines the report. 
        /// Either the &lt;see cref="ContextAppObjectId" /&gt; property or this property is required. 
        /// If both properties are specified, the &lt;see cref="ContextAppObjectId" /&gt; property value takes precedence.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Presentation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationModel Presentation { get; set; }

        /// <summary>
        /// Gets or sets the required report. 
        /// If this property is not set, it is loaded from the database.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Report", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReportModel Report { get; set; }
    
        /// <summary>
        /// Gets or sets collection of reports that the presentation contains (reports to which widgets refer), including the main report.
        /// If this property is not set, reports are loaded from the database.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ChildReports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ReportModel> ChildReports { get; set; }
    
        /// <summary>
        /// Gets or sets the maximum number of rows to process. Specify 0 to use the setting of the report to control this value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TopRows", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 999999)]
        public int TopRows { get; set; }
    
        /// <summary>
        /// Gets or sets a filter collection. Each filter item specifies the value of a context selector in the format below:
        /// The key is the selector guid.
        /// The value is the filter (a collection of selected items).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Filters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, SJSelect> Filters { get; set; }
    
        /// <summary>
        /// Gets or sets the initial parameter set. Specify null to use default parameter values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ParameterSet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InterfaceDataModel ParameterSet { get; set; }

        /// <summary>
        /// Gets or sets the current day. If specified, the datasource supports snapshots and may support statements, the current day that is defined by this property is taken into account when the system chooses a snapshot and builds statements.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CurrentDay { get; set; }
    
        /// <summary>
        /// Gets or sets the current month. If specified, the datasource supports snapshots and may support statements, the current month that is defined by this property is taken into account when the system chooses a snapshot and builds statements.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentMonth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CurrentMonth { get; set; }
    
        /// <summary>
        /// Gets or sets the current year. If specified, the datasource supports snapshots and may support statements, the current year that is defined by this property is taken into account when the system chooses a snapshot and builds statements.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentYear", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CurrentYear { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether to use the existing report run, if one exists for the given parameters and filters. If you change parameters or filters and need updated results, set this value to false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UseExistingRun", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool UseExistingRun { get; set; }
    
        /// <summary>
        /// Gets or sets additional report parameters as key-value pairs. The key is the parameter name and the value is the parameter value in the format shown in the ReportParameterRow report. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Parameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> Parameters { get; set; }

    }
    
    /// <summary>
    /// Specifies the response data for the ExportData method.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ExportResponse 
    {
        /// <summary>
        /// Gets or sets the exported data.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] Data { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether to copy the exported data to the clipboard.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CopyToClipboard", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool CopyToClipboard { get; set; }
    
        /// <summary>
        /// Gets or sets the name of the file where the exported data is saved. If omitted, the system will choose a name by itself.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    
    }
    
    /// <summary>
    /// Specifies the request data for the PrintData method.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PrintDataRequest 
    {
        /// <summary>
        /// Gets or sets print content parameters.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PrintInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PrintInfo PrintInfo { get; set; }

        /// <summary>
        /// Gets or sets specifies report action data as a JSON string. 
        /// In ExportActionData Export, specify true to have this property set to report action data as a JSON string. Defaults to true for reports. Specify false if this property is not required by your integration.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ActionData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActionData { get; set; }

        /// <summary>
        /// Gets or sets specifies the report action path. 
        /// In &lt;see cref="PrintPath" /&gt;, specify true to have this property set to the report action path. Defaults to true for reports containing report actions. Specify false if this property is not required by your integration.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Path", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Path { get; set; }
    
        /// <summary>
        /// Gets or sets an optional parameter set. If specified, the parameters from this parameter set override the parameters defined by the context. Specify null to ignore this property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DrillDownParameterSet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InterfaceDataModel DrillDownParameterSet { get; set; }
    
        /// <summary>
        /// Gets or sets indicates whether a report is shown by means of the Reload button.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsReload", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsReload { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show totals for columns or rows.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ShowTotals", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ShowTotal ShowTotals { get; set; }
    
        /// <summary>
        /// Gets or sets the identifier of the presentation that defines the report. 
        /// Either the &lt;see cref="Presentation" /&gt; property or this property is required. 
        /// If both properties are specified, this property value takes precedence.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ContextAppObjectId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string ContextAppObjectId { get; set; }
    
        /// <summary>
        /// Gets or sets the type of the app object that defines the report. 
        /// Always specify it to avoid identifier conflicts.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ContextAppObjectType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType ContextAppObjectType { get; set; }
    
        /// <summary>
        /// Gets or sets the presentation that defines the report. 
        /// Either the &lt;see cref="ContextAppObjectId" /&gt; property or this property is required. 
        /// If both properties are specified, the &lt;see cref="ContextAppObjectId" /&gt; property value takes precedence.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Presentation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PresentationModel Presentation { get; set; }

        /// <summary>
        /// Gets or sets the required report. 
        /// If this property is not set, it is loaded from the database.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Report", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReportModel Report { get; set; }
    
        /// <summary>
        /// Gets or sets collection of reports that the presentation contains (reports to which widgets refer), including the main report.
        /// If this property is not set, reports are loaded from the database.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ChildReports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ReportModel> ChildReports { get; set; }
    
        /// <summary>
        /// Gets or sets the maximum number of rows to process. Specify 0 to use the setting of the report to control this value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TopRows", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 999999)]
        public int TopRows { get; set; }
    
        /// <summary>
        /// Gets or sets a filter collection. Each filter item specifies the value of a context selector in the format below:
        /// The key is the selector guid.
        /// The value is the filter (a collection of selected items).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Filters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, SJSelect> Filters { get; set; }
    
        /// <summary>
        /// Gets or sets the initial parameter set. Specify null to use default parameter values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ParameterSet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InterfaceDataModel ParameterSet { get; set; }

        /// <summary>
        /// Gets or sets the current day. If specified, the datasource supports snapshots and may support statements, the current day that is defined by this property is taken into account when the system chooses a snapshot and builds statements.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CurrentDay { get; set; }
    
        /// <summary>
        /// Gets or sets the current month. If specified, the datasource supports snapshots and may support statements, the current month that is defined by this property is taken into account when the system chooses a snapshot and builds statements.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentMonth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CurrentMonth { get; set; }
    
        /// <summary>
        /// Gets or sets the current year. If specified, the datasource supports snapshots and may support statements, the current year that is defined by this property is taken into account when the system chooses a snapshot and builds statements.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentYear", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CurrentYear { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether to use the existing report run, if one exists for the given parameters and filters. If you change parameters or filters and need updated results, set this value to false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UseExistingRun", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool UseExistingRun { get; set; }
    
        /// <summary>
        /// Gets or sets additional report parameters as key-value pairs. The key is the parameter name and the value is the parameter value in the format shown in the ReportParameterRow report. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Parameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> Parameters { get; set; }

    }
    
}
