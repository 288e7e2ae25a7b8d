// Stand-in for the Unity engine (not the engine): a small plain-C# replacement written only for
// what the SDK calls, so the SDK can be built and run off-device.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Writes and reads only public instance fields of these kinds: string (null
    /// is written as ""), bool, int, long, enums (as integers), List&lt;T&gt; of such kinds, and nested
    /// [Serializable] classes of the program's own (null ones are skipped). Fields of any other type,
    /// a JSONNode or a Dictionary say, are skipped. The root object needs no attribute.
    /// </summary>
    public static class JsonUtility
    {
        public static string ToJson(object obj)
        {
            if (obj == null)
            {
                return "";
            }
            using (MemoryStream stream = new MemoryStream())
            {
                using (Utf8JsonWriter writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
                {
                    WriteObject(writer, obj);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        // Text decrypted from zero-padded AES ends in '\0' characters, which end the text here.
        public static T FromJson<T>(string json)
        {
            using (JsonDocument document = JsonDocument.Parse(json.TrimEnd('\0')))
            {
                return (T)ReadObject(document.RootElement, typeof(T));
            }
        }

        private static List<FieldInfo> SerializedFields(Type type)
        {
            List<FieldInfo> fields = new List<FieldInfo>();
            foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (IsSerialized(field.FieldType))
                {
                    fields.Add(field);
                }
            }
            return fields;
        }

        private static bool IsSerialized(Type type)
        {
            Type itemType = ListItemType(type);
            if (itemType != null)
            {
                return IsSerialized(itemType);
            }
            // Unity also serializes float and double, arrays, structs and private fields marked
            // SerializeField; this stub skips them when writing and leaves them at their defaults
            // when reading.
            return type == typeof(string) || type == typeof(bool) || type == typeof(int) || type == typeof(long) || type.IsEnum
                || (type.IsClass && type.Assembly != typeof(object).Assembly && type.IsDefined(typeof(SerializableAttribute), false));
        }

        private static Type ListItemType(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
        }

        private static void WriteObject(Utf8JsonWriter writer, object obj)
        {
            writer.WriteStartObject();
            foreach (FieldInfo field in SerializedFields(obj.GetType()))
            {
                object value = field.GetValue(obj);
                if (value != null || field.FieldType == typeof(string) || ListItemType(field.FieldType) != null)
                {
                    writer.WritePropertyName(field.Name);
                    WriteValue(writer, value, field.FieldType);
                }
            }
            writer.WriteEndObject();
        }

        private static void WriteValue(Utf8JsonWriter writer, object value, Type type)
        {
            Type itemType = ListItemType(type);
            if (itemType != null)
            {
                writer.WriteStartArray();
                foreach (object item in (IEnumerable)value ?? new object[0])
                {
                    WriteValue(writer, item, itemType);
                }
                writer.WriteEndArray();
            }
            else if (type == typeof(string))
            {
                writer.WriteStringValue((string)value ?? "");
            }
            else if (type == typeof(bool))
            {
                writer.WriteBooleanValue((bool)value);
            }
            else if (type.IsPrimitive || type.IsEnum)
            {
                writer.WriteNumberValue(Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            else
            {
                WriteObject(writer, value);
            }
        }

        private static object ReadObject(JsonElement json, Type type)
        {
            object obj = Activator.CreateInstance(type);
            foreach (FieldInfo field in SerializedFields(type))
            {
                JsonElement element;
                if (json.TryGetProperty(field.Name, out element) && element.ValueKind != JsonValueKind.Null)
                {
                    field.SetValue(obj, ReadValue(element, field.FieldType));
                }
            }
            return obj;
        }

        private static object ReadValue(JsonElement json, Type type)
        {
            Type itemType = ListItemType(type);
            if (itemType != null)
            {
                IList list = (IList)Activator.CreateInstance(type);
                foreach (JsonElement item in json.EnumerateArray())
                {
                    list.Add(ReadValue(item, itemType));
                }
                return list;
            }
            if (type == typeof(string))
            {
                return json.GetString();
            }
            if (type == typeof(bool))
            {
                return json.GetBoolean();
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, json.GetInt64());
            }
            if (type.IsPrimitive)
            {
                return Convert.ChangeType(json.GetInt64(), type, CultureInfo.InvariantCulture);
            }
            return ReadObject(json, type);
        }
    }
}
