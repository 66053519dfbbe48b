/*
 * Holds JSON objects as string-keyed dictionaries that requests, answers and config files pass
 * through. Parse builds nested DData, List<object>, long, double, string, bool and null values
 * through Read. The Query methods read typed values with defaults, and ToString writes the object
 * back as JSON text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace ETModel
{
    /// <summary>
    /// A JSON object: nested objects are DData, arrays List&lt;object&gt;, whole numbers long.
    /// </summary>
    public class DData : Dictionary<string, object>
    {
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public string QueryString(string key, string def)
        {
            // A present null counts as absent; any other value is given as text, so the number 5
            // answers "5".
            return TryGetValue(key, out object value) && value != null ? value.ToString() : def;
        }

        public long QueryLong(string key, long def)
        {
            // Convert.ToInt64 rounds a double half to even (2.5 gives 2) and parses strings,
            // throwing on text that is not a number.
            return TryGetValue(key, out object value) && value != null ? Convert.ToInt64(value) : def;
        }

        /// <summary>
        /// The nested object under the key, or null when it is absent.
        /// </summary>
        public DData QueryData(string key)
        {
            // A value that is not an object, such as an array or a number, also answers null.
            return TryGetValue(key, out object value) ? value as DData : null;
        }

        public static DData Parse(string json)
        {
            using JsonDocument document = JsonDocument.Parse(json);
            // The cast needs an object root; an array root throws InvalidCastException.
            return (DData)Read(document.RootElement);
        }

        private static object Read(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    DData data = new DData();
                    foreach (JsonProperty property in element.EnumerateObject())
                    {
                        data[property.Name] = Read(property.Value);
                    }
                    return data;
                case JsonValueKind.Array:
                    return element.EnumerateArray().Select(Read).ToList();
                case JsonValueKind.Number:
                    // Whole numbers in long range stay long (3 gives 3L); fractions and larger
                    // numbers become double.
                    return element.TryGetInt64(out long whole) ? whole : element.GetDouble();
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.True:
                case JsonValueKind.False:
                    return element.GetBoolean();
                default:
                    return null;
            }
        }

        public override string ToString()
        {
            return JsonSerializer.Serialize(this, options);
        }
    }
}
