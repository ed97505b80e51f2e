namespace SampleApp.DTO
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ReportModel
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("BaseDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BaseDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CanEdit", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool CanEdit { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ParamHeader", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ParameterHeader ParamHeader { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Header", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Header Header { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Footer", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Footer Footer { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Groups", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Group2> Groups { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DetailHeader", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DetailHeader DetailHeader { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Details", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Detail> Details { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BoundId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BoundId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BoundType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public BoundType BoundType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CaptionId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(512)]
        public string CaptionId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(512)]
        public string Caption { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Messages", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AppObjectMessage> Messages { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsCustom", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCustom { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObjectType AppObjectType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Version", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(\\d+\\.){3}(\\d+)$")]
        public string Version { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Scope", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<AppObjectScope> Scope { get; set; }
    }
}
