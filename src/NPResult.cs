using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using SimpleJSON;

namespace WELVIVIK
{
    /// <summary>
    /// Builds result objects from the JSON of a server answer.
    /// </summary>
    public static class NPResult
    {
        /// <summary>
        /// Creates an object of the given type and fills its public fields from the JSON keys of the
        /// same name. A missing or null key leaves the field as the constructor set it, so a result
        /// set stays null when the answer has none. A result keeps the whole JSON in resultJson.
        /// depth is the nesting level of the object, 1 for the result itself.
        /// </summary>
        public static object GenerateObject(Type type, JSONNode json, int depth)
        {
            object obj = Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                JSONNode value = json[field.Name];
                if (value != null)
                {
                    field.SetValue(obj, GenerateValue(field.FieldType, value, depth + 1));
                }
            }

            OBSARIAResult result = obj as OBSARIAResult;
            if (result != null)
            {
                result.resultJson = json;
            }
            return obj;
        }

        private static object GenerateValue(Type type, JSONNode json, int depth)
        {
            if (typeof(JSONNode).IsAssignableFrom(type))
            {
                return json;
            }
            if (type == typeof(string))
            {
                return json.Value;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, json.AsInt);
            }
            if (type.IsPrimitive)
            {
                return Convert.ChangeType(json.Value, type, CultureInfo.InvariantCulture);
            }
            if (typeof(IList).IsAssignableFrom(type) && type.IsGenericType)
            {
                Type itemType = type.GetGenericArguments()[0];
                IList list = (IList)Activator.CreateInstance(type);
                for (int i = 0; i < json.Count; i++)
                {
                    list.Add(GenerateValue(itemType, json[i], depth));
                }
                return list;
            }
            return GenerateObject(type, json, depth);
        }
    }
}
