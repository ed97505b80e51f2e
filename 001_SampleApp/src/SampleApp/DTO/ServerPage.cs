namespace SampleApp.DTO
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ServerPage
    {

        [Newtonsoft.Json.JsonPropertyAttribute("AOT", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public XMLHelpers_NxDocumentType AOT { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("NameSpaceUri", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameSpaceUri { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectType", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public XMLHelpers_NxDocumentType AppObjectType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("SchemaImports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<SchemaImport> SchemaImports { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CodeLanguage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CodeLanguageTypeAttribute CodeLanguage { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PageType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ServerPageTypeAttribute PageType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ClientHandlerID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute ClientHandlerID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ClientAssembly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute ClientAssembly { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("HtmlPageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute HtmlPageId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("References", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<IAppObjectPart> References { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Imports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<IAppObjectPart> Imports { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CODE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CODE { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("NameSpacePrefix", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameSpacePrefix { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("NameSpaceImports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<System.Collections.Generic.ICollection<string>> NameSpaceImports { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute ID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("OldID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute OldID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("MVD", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute MVD { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RequiredForUpgrade", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BooleanAttribute RequiredForUpgrade { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsCustom", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BooleanAttribute IsCustom { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Version", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute Version { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsOverriding", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BooleanAttribute IsOverriding { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("InstallType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InstallTypeEnumAttribute InstallType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectGuid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute AppObjectGuid { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectDataGuid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute AppObjectDataGuid { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Information", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute Information { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ADDITONALCAPTIONS", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<IAppObjectPart> ADDITONALCAPTIONS { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CaptionID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GuidAttribute CaptionID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CaptionText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StringAttribute CaptionText { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AppObjectDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AppObjectDescription { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Owner", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IAppObjectPart Owner { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("FullDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullDescription { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PartName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PartName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("XMLComments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> XMLComments { get; set; }
    
    }

}
