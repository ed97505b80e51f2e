namespace SampleApp.DTO
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Lock Information.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class LockedInfo 
    {
        /// <summary>
        /// Gets or sets the editing process that is locking the Id.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ProcessName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProcessName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        /// <summary>
        /// Gets or sets the user that started/locked the record.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("StartUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StartUser { get; set; }
    
        /// <summary>
        /// Gets or sets the current user associated with the editing user or batch process the record was locked.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CurrentUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrentUser { get; set; }
    
        /// <summary>
        /// Gets or sets the date that the lock was last accessed.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LastAccessed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastAccessed { get; set; }
    }

    /// <summary>
    /// Send email structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PrintSendEmail 
    {
        /// <summary>
        /// Gets or sets a semi-colon separated to list.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ToList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ToList { get; set; }
    
        /// <summary>
        /// Gets or sets a semi-colon separated cc list.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CcList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CcList { get; set; }
    
        /// <summary>
        /// Gets or sets a semi-colon separated bcc list.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("BccList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BccList { get; set; }
    
        /// <summary>
        /// Gets or sets from email.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("From", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(254)]
        public string From { get; set; }
    
        /// <summary>
        /// Gets or sets the email subject.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Subject", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Subject { get; set; }
    
        /// <summary>
        /// Gets or sets the message body.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Message", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message { get; set; }
    
        /// <summary>
        /// Gets or sets additional files to attach.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AttachmentNames", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> AttachmentNames { get; set; }
    }

    /// <summary>
    /// Printer Status Information.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PrinterInfo 
    {
        /// <summary>
        /// Gets or sets the default printer name (if not found will present unconfigured printer screen.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        /// <summary>
        /// Gets or sets the default number of copies to print.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Copies", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int Copies { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Duplex", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Duplex Duplex { get; set; }
    
        /// <summary>
        /// Gets or sets the collate flag.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Collate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Collate { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating if the printer should print to a file.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PrintToFile", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool PrintToFile { get; set; }
    
        /// <summary>
        /// Gets the paper sources for the printer.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PaperSources", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> PaperSources { get; set; }
    
        /// <summary>
        /// Gets or sets the save path for the report print.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PrintToFileSavePath", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrintToFileSavePath { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating if the printer paper source should be alternated on each print.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PrintToAlternatingTrays", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool PrintToAlternatingTrays { get; set; }
    }

    /// <summary>
    /// An object that contains access information for a print destination/action.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PrintAccessInfo 
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance has printer access.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PrinterAccess", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ControlAccessEnum PrinterAccess { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether this instance has email access.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("EmailAccess", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ControlAccessEnum EmailAccess { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether this instance has file access.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("FileAccess", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ControlAccessEnum FileAccess { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether this instance has prompt to reprint access.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AllowReprintAccess", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ControlAccessEnum AllowReprintAccess { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether this instance has print to screen access.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PrintToScreenAccess", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ControlAccessEnum PrintToScreenAccess { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether this instance has save on local computer access.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("SaveLocalAccess", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ControlAccessEnum SaveLocalAccess { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether this instance has can print on local computer access.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PrintLocalAccess", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ControlAccessEnum PrintLocalAccess { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether this instance has can print to different formats access.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("TemplateFormatAccess", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ControlAccessEnum TemplateFormatAccess { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TemplateNameAccess", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ControlAccessEnum TemplateNameAccess { get; set; }
    }
}
