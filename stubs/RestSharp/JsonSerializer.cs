// Stand-in for the JsonSerializer in the SDK's bundled copy of an old RestSharp HTTP client
// (WELVIVIK.RestSharp.Serializers): only the members the SDK calls; the work is done by System.Text.Json.
using System.Text.Encodings.Web;
using System.Text.Json;

namespace WELVIVIK.RestSharp.Serializers
{
    public class JsonSerializer
    {
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions
        {
            IncludeFields = true,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
        };

        public string Serialize(object obj)
        {
            return System.Text.Json.JsonSerializer.Serialize(obj, options);
        }
    }
}
