using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using DORDETEC.Shared.DTO.Serialization;

#pragma warning disable // Disable all warnings

namespace SampleApp.DTO
{
    /// <summary>The ServerPage ServerPageControl domain model.</summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ServerPageControl 
    {
        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        
        [JsonProperty("ControlType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ServerPageControlType ControlType { get; set; }
        
        [JsonProperty("ContextMenuId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContextMenuId { get; set; }
        
        [JsonProperty("DataType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DataType DataType { get; set; }
        
        [JsonProperty("ControlStyle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> ControlStyle { get; set; }
        
        [JsonProperty("Parameters", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> Parameters { get; set; }
        
        [JsonProperty("Error", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DataError Error { get; set; }
        
        [JsonProperty("LabelText", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LabelText { get; set; }
        
        [JsonProperty("LabelAlign", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public LabelPlacement LabelAlign { get; set; }
        
        [JsonProperty("LabelTextAlign", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public TextAlign LabelTextAlign { get; set; }
        
        [JsonProperty("LabelStyle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, string> LabelStyle { get; set; }
        
        [JsonProperty("LabelClasses", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> LabelClasses { get; set; }
        
        [JsonProperty("RelatedArchetypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RelatedArchetypeId { get; set; }
        
        [JsonProperty("LookupFilter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SJPredicateGroup LookupFilter { get; set; }
        
        [JsonProperty("LookupListId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LookupListId { get; set; }
        
        [JsonProperty("Controls", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, ServerPageControl> Controls { get; set; }
        
        [JsonProperty("AccessType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public AccessType AccessType { get; set; }
        
        [JsonProperty("AliasValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AliasValue { get; set; }
        
        [JsonProperty("DisplayValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DisplayValue { get; set; }
        
        [JsonProperty("Tooltip", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Tooltip { get; set; }
        
        [JsonProperty("Value", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }
        
        [JsonProperty("Layout", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Layout Layout { get; set; }
        
        [JsonProperty("LineStyle", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public LineStyle LineStyle { get; set; }
        
        [JsonProperty("Caption", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Caption { get; set; }
        
        [JsonProperty("Uri", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Uri Uri { get; set; }
        
        [JsonProperty("AppObjectId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AppObjectId { get; set; }
        
        [JsonProperty("AppObjectType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AppObjectType? AppObjectType { get; set; }
        
        [JsonProperty("ArchetypeType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AppObjectType? ArchetypeType { get; set; }
        
        [JsonProperty("Actions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ServerPageActionType> Actions { get; set; }
        
        [JsonProperty("HideBorder", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool HideBorder { get; set; }
        
        [JsonProperty("OnClick", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OnClick { get; set; }
        
        [JsonProperty("PrintId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrintId { get; set; }
        
        [JsonProperty("Placeholder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Placeholder { get; set; }
        
        [JsonProperty("LabelWidth", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int LabelWidth { get; set; } = 128;
    }
}

#pragma warning restore // Restore warnings
