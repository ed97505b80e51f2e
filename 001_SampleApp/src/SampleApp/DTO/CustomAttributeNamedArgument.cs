namespace SampleApp.DTO
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CustomAttributeNamedArgument
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("MemberInfo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public MemberInfo MemberInfo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TypedValue", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomAttributeTypedArgument TypedValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MemberName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MemberName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsField", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsField { get; set; }
    }
}
