namespace SampleApp.DTO {
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WorkflowSummaryResponse {
        
        [Newtonsoft.Json.JsonPropertyAttribute("WorkflowName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  WorkflowName { get; set; }        
        
        [Newtonsoft.Json.JsonPropertyAttribute("WorkflowGuid", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid  WorkflowGuid { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Total", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int  Total { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Tooltip", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  Tooltip { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NextStepOwner", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid  NextStepOwner { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NextStepOwnerName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  NextStepOwnerName { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TreeNode {
        
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Ordinal", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int  Ordinal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  Caption { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Tooltip", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  Tooltip { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsExpanded", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool  IsExpanded { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsSelected", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool  IsSelected { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Images", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>  Images { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ContextMenuId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  ContextMenuId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Actions", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ServerPageActionType>  Actions { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Nodes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, TreeNode>  Nodes { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Parameters", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string>  Parameters { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CanHaveNodes", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool  CanHaveNodes { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TreeView {
        
        [Newtonsoft.Json.JsonPropertyAttribute("MultiSelect", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public MultiSelectMode  MultiSelect { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RootNode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public TreeNode  RootNode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ControlType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ServerPageControlType  ControlType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ContextMenuId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  ContextMenuId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DataType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DataType  DataType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ControlStyle", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string>  ControlStyle { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Parameters", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string>  Parameters { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Error", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DataError  Error { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LabelText", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  LabelText { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LabelAlign", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public LabelPlacement  LabelAlign { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LabelTextAlign", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public TextAlign  LabelTextAlign { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LabelStyle", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string>  LabelStyle { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LabelClasses", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>  LabelClasses { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RelatedArchetypeId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  RelatedArchetypeId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LookupFilter", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public SJPredicateGroup  LookupFilter { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LookupListId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  LookupListId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Controls", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, ServerPageControl>  Controls { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AccessType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public AccessType  AccessType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AliasValue", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  AliasValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DisplayValue", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  DisplayValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Tooltip", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  Tooltip { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Value", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  Value { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Layout", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Layout  Layout { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LineStyle", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public LineStyle  LineStyle { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  Caption { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Uri", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Uri  Uri { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  AppObjectId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType ? AppObjectType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ArchetypeType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType ? ArchetypeType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Actions", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ServerPageActionType>  Actions { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HideBorder", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool  HideBorder { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OnClick", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  OnClick { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  PrintId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Placeholder", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  Placeholder { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LabelWidth", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int  LabelWidth { get; set; } = 128;
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ReassignWorkflowsRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("UserRoleId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid  UserRoleId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Workflows", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<System.Guid>  Workflows { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class OpenWorkflowInfo {
        
        [Newtonsoft.Json.JsonPropertyAttribute("ID", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid  ID { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IDAttributeValue", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid  IDAttributeValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CurrProcItemId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid  CurrProcItemId { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class OpenWorkflowRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("ProcessCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  ProcessCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Workflows", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<OpenWorkflowInfo >  Workflows { get; set; }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class TerminateWorkflowRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("ID", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid  ID { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IDAttributeValue", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid  IDAttributeValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ProcessCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string  ProcessCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ProcessItemId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid  ProcessItemId { get; set; }
    
    }

}
