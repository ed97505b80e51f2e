namespace SampleApp.DTO
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PrintInfo
    {
    
        [Newtonsoft.Json.JsonPropertyAttribute("SaveOptions", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool SaveOptions { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public PrintTypeEnum PrintType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintToScreen", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool PrintToScreen { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CondensePrint", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool CondensePrint { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OriginalPrintJobName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string OriginalPrintJobName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Orientation", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public PaperOrientation Orientation { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AllowReprint", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AllowReprint { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SaveLocal", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool SaveLocal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FontSize", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public FontSizes FontSize { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintCoverPage", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool PrintCoverPage { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintWorklist", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool PrintWorklist { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintWorklistItems", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public WorklistPrinting PrintWorklistItems { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PaperSize", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public PaperSize PaperSize { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FitMethod", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public GridFitMethod FitMethod { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("KeepWithNext", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool KeepWithNext { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IntelliBreak", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IntelliBreak { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("GridFormat", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public GridFormats GridFormat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintHeaderAtTheTop", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool PrintHeaderAtTheTop { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintGrandTotalOnNewPage", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool PrintGrandTotalOnNewPage { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SuppressIfSame", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool SuppressIfSame { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UseNameAsReportHeader", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool UseNameAsReportHeader { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HasLocalFileTarget", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HasLocalFileTarget { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HasLocalPrintTarget", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HasLocalPrintTarget { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RenderId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid RenderId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintToScreenFileName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrintToScreenFileName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TemplateName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TemplateName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TemplateFormat", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TemplateFormat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TemplateSchemaId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TemplateSchemaId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Templates", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> Templates { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SendEmailList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PrintSendEmail> SendEmailList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintersList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PrinterInfo> PrintersList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrintToFileName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> PrintToFileName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DefaultFromEmail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultFromEmail { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DisableFromEmail", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool DisableFromEmail { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AccessInfo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public PrintAccessInfo AccessInfo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EDGStandaloneEnabled", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool EDGStandaloneEnabled { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ShowOptionsBeforePrinting", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ShowOptionsBeforePrinting { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AutoFillToEmail", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AutoFillToEmail { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DefaultToEmail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultToEmail { get; set; }
    }
}
