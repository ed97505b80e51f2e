namespace SampleApp.DTO
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IAppObjectPart 
    {

        [Newtonsoft.Json.JsonPropertyAttribute("Owner", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IAppObjectPart Owner { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsOverriding", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BooleanAttribute IsOverriding { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("XMLComments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> XMLComments { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PartName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PartName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("FullDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullDescription { get; set; }
    
    }

}
