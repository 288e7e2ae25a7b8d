using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace WELVIVIK
{
    /// <summary>
    /// Builds a JSON object one key at a time; ToString gives the object. A null value is written
    /// as JSON null, and a dictionary as a nested object of strings.
    /// </summary>
    public class NXPJSONStringBuilder
    {
        private JsonObject json = new JsonObject();

        public NXPJSONStringBuilder append(string key, string value)
        {
            json[key] = value;
            return this;
        }

        public NXPJSONStringBuilder append(string key, Dictionary<string, string> value)
        {
            JsonObject dictionary = null;
            if (value != null)
            {
                dictionary = new JsonObject();
                foreach (KeyValuePair<string, string> pair in value)
                {
                    dictionary[pair.Key] = pair.Value;
                }
            }
            json[key] = dictionary;
            return this;
        }

        public override string ToString()
        {
            return json.ToJsonString();
        }
    }
}
