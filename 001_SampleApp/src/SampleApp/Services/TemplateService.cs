/*
 * Produces template JSON text in one of two ways. It either reads a stored default from an
 * embedded resource named Templates.<id>.json, or it serializes existing records as indented JSON
 * that leaves out null members.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using SampleApp.DTO;

namespace SampleApp.Services
{
    public class TemplateService
    {
        private static JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            NullValueHandling = NullValueHandling.Ignore
        };

        public string GetTemplate(TemplateId id)
        {
            // The resource name must match the enum name exactly; a missing resource gives a null
            // stream, which StreamReader rejects with ArgumentNullException.
            using (var stream = typeof(TemplateService).Assembly.GetManifestResourceStream("Templates." + id + ".json"))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        public string GetTemplate(TemplateId id, DataObjectLite data)
        {
            return JsonConvert.SerializeObject(data, Settings);
        }

        public string GetTemplateList(TemplateId id, IEnumerable<DataObjectLite> items)
        {
            return JsonConvert.SerializeObject(items, Settings);
        }
    }
}
