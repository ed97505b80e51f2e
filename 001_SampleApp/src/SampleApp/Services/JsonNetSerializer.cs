using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serialization;

namespace SampleApp.Services
{
    // RestSharp 106 writes bodies with SimpleJson, which ignores [JsonProperty] and writes dictionaries as
    // key/value lists; the 3E API takes Json.NET's shape.
    public class JsonNetSerializer : IRestSerializer
    {
        private static JsonSerializerSettings Settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

        public string[] SupportedContentTypes { get; } = { "application/json" };

        public DataFormat DataFormat => DataFormat.Json;

        public string ContentType { get; set; } = "application/json";

        public string Serialize(object obj) => JsonConvert.SerializeObject(obj, Settings);

        public string Serialize(Parameter parameter) => Serialize(parameter.Value);

        public T Deserialize<T>(IRestResponse response) => JsonConvert.DeserializeObject<T>(response.Content);
    }
}
