namespace SampleApp.DTO
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class SectionContent
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("ContentType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public SectionContentType ContentType { get; set; }
    }
}
