// Stand-in for the SimpleJSON library (not served by any package registry): only the members the SDK calls.
// Reading and writing JSON is handed to System.Text.Json.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace SimpleJSON
{
    public class JSONNode
    {
        public virtual JSONNode this[string key]
        {
            get { return null; }
            set { }
        }

        public virtual JSONNode this[int index]
        {
            get { return null; }
        }

        public virtual int Count
        {
            get { return 0; }
        }

        public virtual string Value
        {
            get { return ""; }
        }

        public int AsInt
        {
            get
            {
                int i;
                int.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i);
                return i;
            }
            set
            {
                SetNumber(value.ToString(CultureInfo.InvariantCulture));
            }
        }

        // Stores a number value in this node (value nodes change in place, placeholders attach themselves).
        internal virtual void SetNumber(string text)
        {
        }

        internal virtual bool IsNullLike
        {
            get { return false; }
        }

        internal virtual void Write(Utf8JsonWriter writer)
        {
            writer.WriteNullValue();
        }

        public override string ToString()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                JsonWriterOptions options = new JsonWriterOptions();
                options.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
                using (Utf8JsonWriter writer = new Utf8JsonWriter(stream, options))
                {
                    Write(writer);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public static implicit operator JSONNode(string s)
        {
            return new JSONData(s);
        }

        public static implicit operator string(JSONNode d)
        {
            return d is null ? null : d.Value;
        }

        private static bool IsNullValue(object o)
        {
            return o is null || (o is JSONNode && ((JSONNode)o).IsNullLike);
        }

        public static bool operator ==(JSONNode a, object b)
        {
            if (IsNullValue(a) || IsNullValue(b))
            {
                return IsNullValue(a) && IsNullValue(b);
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(JSONNode a, object b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return this == obj;
        }

        public override int GetHashCode()
        {
            return IsNullLike ? 0 : RuntimeHelpers.GetHashCode(this);
        }

        public static JSONNode Parse(string json)
        {
            if (json is null)
            {
                return null;
            }
            string text = json.TrimEnd('\0', ' ', '\t', '\r', '\n');
            using (JsonDocument document = JsonDocument.Parse(text))
            {
                return FromElement(document.RootElement);
            }
        }

        private static JSONNode FromElement(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    JSONClass obj = new JSONClass();
                    foreach (JsonProperty property in element.EnumerateObject())
                    {
                        obj[property.Name] = FromElement(property.Value);
                    }
                    return obj;
                case JsonValueKind.Array:
                    JSONArray array = new JSONArray();
                    foreach (JsonElement item in element.EnumerateArray())
                    {
                        array.Add(FromElement(item));
                    }
                    return array;
                case JsonValueKind.String:
                    return new JSONData(element.GetString());
                case JsonValueKind.Number:
                    return JSONData.Number(element.GetRawText());
                case JsonValueKind.True:
                    return JSONData.Bool(true);
                case JsonValueKind.False:
                    return JSONData.Bool(false);
                default:
                    return JSONData.Null();
            }
        }
    }

    public class JSONClass : JSONNode
    {
        private readonly OrderedDictionary<string, JSONNode> items = new OrderedDictionary<string, JSONNode>();

        public override JSONNode this[string key]
        {
            get
            {
                JSONNode node;
                if (items.TryGetValue(key, out node))
                {
                    return node;
                }
                return new JSONLazyCreator(this, key);
            }
            set
            {
                items[key] = value is null ? JSONData.Null() : value;
            }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        internal override void Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            foreach (KeyValuePair<string, JSONNode> pair in items)
            {
                writer.WritePropertyName(pair.Key);
                pair.Value.Write(writer);
            }
            writer.WriteEndObject();
        }
    }

    public class JSONArray : JSONNode
    {
        private readonly List<JSONNode> items = new List<JSONNode>();

        public override JSONNode this[int index]
        {
            // An index out of range gives null here, where SimpleJSON gives a placeholder that
            // equals null, so reading Value or AsInt from it throws here instead of giving an
            // empty string or zero.
            get { return index >= 0 && index < items.Count ? items[index] : null; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public void Add(JSONNode item)
        {
            items.Add(item is null ? JSONData.Null() : item);
        }

        internal override void Write(Utf8JsonWriter writer)
        {
            writer.WriteStartArray();
            foreach (JSONNode item in items)
            {
                item.Write(writer);
            }
            writer.WriteEndArray();
        }
    }

    // A string, number, bool or null value.
    public class JSONData : JSONNode
    {
        private enum Kind
        {
            String,
            Number,
            Bool,
            Null
        }

        private Kind kind;
        private string text;

        public JSONData(string value)
        {
            kind = value is null ? Kind.Null : Kind.String;
            text = value is null ? "" : value;
        }

        internal static JSONData Number(string rawText)
        {
            JSONData data = new JSONData("");
            data.SetNumber(rawText);
            return data;
        }

        internal static JSONData Bool(bool value)
        {
            JSONData data = new JSONData(value ? "true" : "false");
            data.kind = Kind.Bool;
            return data;
        }

        internal static JSONData Null()
        {
            return new JSONData(null);
        }

        public override string Value
        {
            get { return text; }
        }

        internal override void SetNumber(string rawText)
        {
            kind = Kind.Number;
            text = rawText;
        }

        internal override bool IsNullLike
        {
            get { return kind == Kind.Null; }
        }

        internal override void Write(Utf8JsonWriter writer)
        {
            switch (kind)
            {
                case Kind.String:
                    writer.WriteStringValue(text);
                    break;
                case Kind.Number:
                    writer.WriteRawValue(text);
                    break;
                case Kind.Bool:
                    writer.WriteBooleanValue(text == "true");
                    break;
                default:
                    writer.WriteNullValue();
                    break;
            }
        }
    }

    // Placeholder returned for a missing key: equals null, and assigning to it adds the key to its owner.
    internal class JSONLazyCreator : JSONNode
    {
        private readonly JSONNode owner;
        private readonly string key;

        public JSONLazyCreator(JSONNode owner, string key)
        {
            this.owner = owner;
            this.key = key;
        }

        /// <summary>
        /// Only AsInt writes through a placeholder here; its key indexer reads null and drops
        /// assignments, where SimpleJSON's placeholder builds and attaches the missing object for
        /// them.
        /// </summary>
        internal override void SetNumber(string text)
        {
            owner[key] = JSONData.Number(text);
        }

        internal override bool IsNullLike
        {
            get { return true; }
        }
    }

    public static class JSON
    {
        public static JSONNode Parse(string json)
        {
            return JSONNode.Parse(json);
        }
    }
}
