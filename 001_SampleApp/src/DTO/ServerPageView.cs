using System.CodeDom.Compiler;
using Newtonsoft.Json;
using DORDETEC.Shared.DTO.Serialization;

#pragma warning disable // Disable all warnings

namespace SampleApp.DTO
{
    /// <summary>Common view model for use by ServerPageControl, etc.</summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ServerPageView 
    {
        [JsonProperty("Title", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ServerPageControl Title { get; set; }
        
        [JsonProperty("Body", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ServerPageControl Body { get; set; }
    }
}

#pragma warning restore // Restore warnings
