namespace SampleApp.DTO
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Render options bag for views.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class RowStateBag 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("IsExpanded", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsExpanded { get; set; }
    
        /// <summary>
        /// Child data states.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ChildStates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, RowState> ChildStates { get; set; }
    }

    /// <summary>
    /// Client side state data kept in data UI.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class RowState 
    {
        /// <summary>
        /// Current row primary key.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CurrentRowId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrentRowId { get; set; }
    
        /// <summary>
        /// Current row index.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CurrentRowIndex", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int CurrentRowIndex { get; set; }
    
        /// <summary>
        /// Indicates if the row paenl for the first row is expanded.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsExpanded", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsExpanded { get; set; }
    
        /// <summary>
        /// Row states by primary key.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("RowStates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, RowStateBag> RowStates { get; set; }
    }

    /// <summary>
    /// UI action data structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class UIAction 
    {
        /// <summary>
        /// Action identifier.  Note that these can be duplicated between multiple view actions since action execution is determined by location.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Type", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ActionType Type { get; set; }
    
        /// <summary>
        /// Gets or sets the name of the action.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ActionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActionName { get; set; }
    
        /// <summary>
        /// Gets or sets the caption message id.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CaptionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CaptionId { get; set; }
    
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Caption { get; set; }
    
        /// <summary>
        /// Gets or sets the page identifier referenced by the action (only needed for UIAction.ActionType &#x3D; &#x3D; ActionType.Open).
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("InterfaceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InterfaceId { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating if this action requires successful data validation.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsCloseAction", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCloseAction { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating if the window should be indicated closed after the action currently being executed is complete.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsWindowClosed", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsWindowClosed { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating if the data validation as successfully run.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsDataValidated", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsDataValidated { get; set; }
    
        /// <summary>
        /// Indicates if the action requires a current row.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ShowOnNoRecord", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ShowOnNoRecord { get; set; }
    
        /// <summary>
        /// True to force a refresh of the current interface, False to not force.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("RefreshInterface", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool RefreshInterface { get; set; }
    }

    /// <summary>
    /// Membership of actions assigned to a view.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ActionSet 
    {
        /// <summary>
        /// Collection of actions by action name.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Actions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, UIAction> Actions { get; set; }
    }

    /// <summary>
    /// An subclass (or extension) defines.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Subclass 
    {
        /// <summary>
        /// Gets or sets a value indicating if ACL editing 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ACLEnabled", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ACLEnabled { get; set; }
    
        /// <summary>
        /// Defines whether the object is open for record attachments.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AttachmentsEnabled", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AttachmentsEnabled { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating if row auditing entries should be logged.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AuditingEnabled", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AuditingEnabled { get; set; }
    
        /// <summary>
        /// Gets or sets the ordinals for the primary key fields.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Ordinals", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Ordinals { get; set; }
    }

    /// <summary>
    /// Defines the view mapping for a sub-view instance.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ViewMap 
    {
        /// <summary>
        /// Gets or sets the view identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }
    
        /// <summary>
        /// Gets or sets the view global message identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CaptionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CaptionId { get; set; }
    
        /// <summary>
        /// Gets or sets the view caption.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Caption { get; set; }
    
        /// <summary>
        /// Gets or sets the dynamic form identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("FormId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormId { get; set; }
    
        /// <summary>
        /// Indicates if the dynamic view is an effected dated view.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsEffectedDateForm", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsEffectedDateForm { get; set; }
    }

    /// <summary>
    /// Configuration data for the view model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class View 
    {
        /// <summary>
        /// Gets or sets the global message identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CaptionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CaptionId { get; set; }
    
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Caption { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ExpandedViewId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpandedViewId { get; set; }
    
        /// <summary>
        /// Indicates the view is for a collection of entities.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsCollectionView", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCollectionView { get; set; }
    
        /// <summary>
        /// Gets or sets a value inidicating if this view is an expanded view paenl.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsExpandedView", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsExpandedView { get; set; }
    
        /// <summary>
        /// Gets or sets the secondary view.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Lst", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Lst { get; set; }
    
        /// <summary>
        /// Gets or sets the view maps.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ViewMaps", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, ViewMap> ViewMaps { get; set; }
    }

    /// <summary>
    /// Configuration data for each app object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BaseObject 
    {
        /// <summary>
        /// Gets or sets the global message identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CaptionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CaptionId { get; set; }
    
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Caption { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("CurrentViewId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrentViewId { get; set; }
    
        /// <summary>
        /// Gets or sets the subclass settings.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Subclasses", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, Subclass> Subclasses { get; set; }
    
        /// <summary>
        /// Gets or sets the action sets by view.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("TitlebarActions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, ActionSet> TitlebarActions { get; set; }
    
        /// <summary>
        /// Gets or sets the views.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Views", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, View> Views { get; set; }
    }

    /// <summary>
    /// A dynamic page model definition.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PageModel 
    {
        /// <summary>
        /// Gets or sets the action sets by view.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Actions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, ActionSet> Actions { get; set; }
    
        /// <summary>
        /// Gets or sets the extended object settings.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("BaseObjects", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, BaseObject> BaseObjects { get; set; }
    
        /// <summary>
        /// Gets or sets the help topic.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("HelpTopic", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HelpTopic { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("RootObjectId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RootObjectId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsStacked", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsStacked { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsStackedMetadata", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsStackedMetadata { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ShouldUseLegacyRendering", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShouldUseLegacyRendering { get; set; }
    
        /// <summary>
        /// Gets or sets the app object alpha-numeric identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Id { get; set; }
    
        /// <summary>
        /// Gets or sets the caption message identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CaptionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(512)]
        public string CaptionId { get; set; }
    
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(512)]
        public string Caption { get; set; }
    
        /// <summary>
        /// Gets the object messages.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Messages", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AppObjectMessage> Messages { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether the app object is a custom object.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("IsCustom", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCustom { get; set; }
    
        /// <summary>
        /// Gets or sets the type of the object.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType AppObjectType { get; set; }
    
        /// <summary>
        /// Gets or sets the app object database version.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Version", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(\\d+\\.){3}(\\d+)$")]
        public string Version { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Scope", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectScope? Scope { get; set; }
    }

    /// <summary>
    /// Root UI level data.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DataState 
    {
        /// <summary>
        /// Gets or sets the application data state by primary key.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ObjectStates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, ObjectState> ObjectStates { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("RowStates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, RowState> RowStates { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Page", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PageModel Page { get; set; }
    }

    /// <summary>
    /// The patch command structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PatchRequest 
    {
        /// <summary>
        /// Gets or sets the target data.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Changes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PatchChanges Changes { get; set; }
    
        /// <summary>
        /// Gets or sets a search filter to apply to child data.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("FilterText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FilterText { get; set; }
    
        /// <summary>
        /// Gets or sets the context id if the patch is supposed to be used to populate a dynamic environment.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ContextId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.Guid> ContextId { get; set; }
    
        /// <summary>
        /// Root Data cargo.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public RootData Data { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("DataState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DataState DataState { get; set; }
    }
}
