using System;
using System.Collections;
using System.Collections.Generic;
namespace SampleApp.DTO
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Assembly
    {
        [Newtonsoft.Json.JsonPropertyAttribute("CodeBase", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CodeBase { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("EscapedCodeBase", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EscapedCodeBase { get; set; }
        /// <summary>
        /// Gets the display name of the assembly.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("FullName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullName { get; set; }
        /// <summary>
        /// Gets the entry point of this assembly.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("EntryPoint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MethodInfo EntryPoint { get; set; }
        /// <summary>
        /// Gets the types defined in this assembly that are visible outside the assembly.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ExportedTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Type> ExportedTypes { get; set; }
        /// <summary>
        /// Gets a collection that contains all the types defined in this
        ///             assembly.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DefinedTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<TypeInfo> DefinedTypes { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("Evidence", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<object> Evidence { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("PermissionSet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<object> PermissionSet { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("IsFullyTrusted", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFullyTrusted { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("SecurityRuleSet", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SecurityRuleSet SecurityRuleSet { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("ManifestModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Module ManifestModule { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("CustomAttributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CustomAttributeData> CustomAttributes { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("ReflectionOnly", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ReflectionOnly { get; set; }
        /// <summary>
        /// Gets the collection of modules contained in this assembly.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Modules", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Module> Modules { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("Location", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Location { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("ImageRuntimeVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ImageRuntimeVersion { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("GlobalAssemblyCache", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool GlobalAssemblyCache { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("HostContext", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long HostContext { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("IsDynamic", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsDynamic { get; set; }
    }
}
