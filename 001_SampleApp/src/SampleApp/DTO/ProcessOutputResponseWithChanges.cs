namespace SampleApp.DTO
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ProcessOutputResponseWithChanges 
    {
        [Newtonsoft.Json.JsonProperty("Changes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public _0_Culture_neutral_PublicKeyToken_null Changes { get; set; }
        
        [Newtonsoft.Json.JsonProperty("DataStateChanges", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public _0_Culture_neutral_PublicKeyToken_null DataStateChanges { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ActionPath", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActionPath { get; set; }
        
        [Newtonsoft.Json.JsonProperty("AppObject", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AppObject AppObject { get; set; }
        
        [Newtonsoft.Json.JsonProperty("IsCompleted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsCompleted { get; set; }
        
        [Newtonsoft.Json.JsonProperty("IsFullScreen", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsFullScreen { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PageId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PageType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PageTypeEnum PageType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PrintJobId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? PrintJobId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ProcessId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProcessId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ProcessItemId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid ProcessItemId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ResponseType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ProcessOutputResponseType ResponseType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("StepId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StepId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("StepType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ProcessStepType StepType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("WarnOnCancel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? WarnOnCancel { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PrintInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PrintInfo PrintInfo { get; set; }
    
    }
}
