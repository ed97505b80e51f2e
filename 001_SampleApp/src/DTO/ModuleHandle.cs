using System;
namespace SampleApp.DTO
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ModuleHandle
    {
        [Newtonsoft.Json.JsonPropertyAttribute("MDStreamVersion", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MDStreamVersion { get; set; }
    }
}
