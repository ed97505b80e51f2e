using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using DORDETEC.Shared.DTO.Serialization;

#pragma warning disable // Disable all warnings

namespace SampleApp.DTO
{
    /// <summary>The ServerPage domain model.</summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ServerPageModel
    {
        [JsonProperty("Type", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ServerPageType Type { get; set; }
        
        [JsonProperty("IsBuiltIn", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsBuiltIn { get; set; }
        
        [JsonProperty("InstallType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InstallType { get; set; }
        
        [JsonProperty("StockAppObject", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ServerPage StockAppObject { get; set; }
        
        [JsonProperty("CustomAppObject", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ServerPage CustomAppObject { get; set; }
        
        [JsonProperty("ActualType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Type ActualType { get; set; }
        
        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Id { get; set; }
        
        [JsonProperty("CaptionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(512)]
        public string CaptionId { get; set; }
        
        [JsonProperty("Caption", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(512)]
        public string Caption { get; set; }
        
        [JsonProperty("Messages", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AppObjectMessage> Messages { get; set; }
        
        [JsonProperty("IsCustom", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCustom { get; set; }
        
        [JsonProperty("AppObjectType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public AppObjectType AppObjectType { get; set; }
        
        [JsonProperty("Version", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(\\d+\\.){3}(\\d+)$")]
        public string Version { get; set; }
        
        [JsonProperty("Scope", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AppObjectScope? Scope { get; set; }
    }
}

#pragma warning restore // Restore warnings
