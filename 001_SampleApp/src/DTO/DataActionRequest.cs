namespace SampleApp.DTO
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DataActionRequest
    {
        /// <summary>
        /// Interface that implemented the DataActionRequest
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("InterfaceId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string InterfaceId { get; set; }
        
        /// <summary>
        /// Path that was selected, where the DataActionRequest should proceed
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Path", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Path { get; set; }
        
        /// <summary>
        /// Selected rows for the backend processing
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("SelectedRows", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<System.Guid> SelectedRows { get; set; }
    
        /// <summary>
        /// Printing data and parameters for request and response
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PrintInfo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public PrintInfo PrintInfo { get; set; }
        
        /// <summary>
        /// Action Id for an existing data action
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ContextId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.Guid> ContextId { get; set; }
        
        /// <summary>
        /// Data in case we send the data from the client to service
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Data", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public RootData Data { get; set; }
    
        /// <summary>
        /// In case we want to include data and data state in the request
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DataState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DataState DataState { get; set; }
    }
}
