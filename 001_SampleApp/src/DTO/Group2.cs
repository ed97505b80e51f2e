namespace SampleApp.DTO
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Group2
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("Header", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public GroupHeader Header { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Footer", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public GroupFooter Footer { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("GroupAttributeId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GroupAttributeId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Indent", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Indent { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ShowGroupWithRowsAllZeros", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ShowGroupWithRowsAllZeros { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ShowRowsWithAllZeros", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ShowRowsWithAllZeros { get; set; }
    }
}
