namespace SampleApp.DTO
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Detail
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("DetailType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DetailType DetailType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SubclassId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SubclassId { get; set; }
    }
}
