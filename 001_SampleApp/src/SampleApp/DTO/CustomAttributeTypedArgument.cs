namespace SampleApp.DTO
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CustomAttributeTypedArgument
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("ArgumentType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Type ArgumentType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Value", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public object Value { get; set; }
    }
}
