namespace SampleApp.DTO
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ActionRequestObjectResponse
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("Data", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public RootData Data { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DataState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DataState DataState { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PageId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PopupInstanceId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid PopupInstanceId { get; set; }
    }
}
