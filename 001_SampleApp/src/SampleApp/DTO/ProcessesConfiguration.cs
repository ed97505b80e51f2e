namespace SampleApp.DTO
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ProcessesConfiguration 
    {
        [Newtonsoft.Json.JsonProperty("ActionListWarning", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ActionListWarning { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ProcessCancelWarning", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ProcessCancelWarning { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ProcessPersistFormViews", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ProcessPersistFormViews { get; set; }
        
        [Newtonsoft.Json.JsonProperty("FormCustomizationRight", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FormCustomizationRight FormCustomizationRight { get; set; }
    
    }
}
