namespace SampleApp.DTO
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Dimension
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("Caption", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Caption { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DimensionType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DimensionType DimensionType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Width", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Width { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SortAttributes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<SortAttribute> SortAttributes { get; set; }
    }
}
