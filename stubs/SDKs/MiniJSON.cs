// Replacement for MiniJSON, the single-file JSON helper the game encodes and decodes with.
// jsonDecode gives Hashtable for objects, ArrayList for arrays, double for numbers, string, bool
// and null, and null for text that is not JSON. jsonEncode writes the reverse: any IDictionary as
// an object (keys as strings), any other IEnumerable as an array, numbers, strings, bools and
// null; other values are written as their ToString() text.
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

public class MiniJSON
{
    public static object jsonDecode(string json)
    {
        if (string.IsNullOrEmpty(json))
            return null;

        try
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                return ToValue(doc.RootElement);
            }
        }
        catch (JsonException)
        {
            return null;
        }
    }

    public static string jsonEncode(object json)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            using (Utf8JsonWriter writer = new Utf8JsonWriter(stream,
                new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
            {
                WriteValue(writer, json);
            }
            return Encoding.UTF8.GetString(stream.ToArray());
        }
    }

    private static object ToValue(JsonElement element)
    {
        switch (element.ValueKind)
        {
            case JsonValueKind.Object:
                Hashtable table = new Hashtable();
                foreach (JsonProperty property in element.EnumerateObject())
                    table[property.Name] = ToValue(property.Value);
                return table;
            case JsonValueKind.Array:
                ArrayList list = new ArrayList();
                foreach (JsonElement item in element.EnumerateArray())
                    list.Add(ToValue(item));
                return list;
            case JsonValueKind.String:
                return element.GetString();
            case JsonValueKind.Number:
                return element.GetDouble();
            case JsonValueKind.True:
                return true;
            case JsonValueKind.False:
                return false;
            default:
                return null;
        }
    }

    private static void WriteValue(Utf8JsonWriter writer, object value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
        }
        else if (value is string s)
        {
            writer.WriteStringValue(s);
        }
        else if (value is bool b)
        {
            writer.WriteBooleanValue(b);
        }
        else if (value is float f)
        {
            writer.WriteNumberValue(f);
        }
        else if (value is double d)
        {
            writer.WriteNumberValue(d);
        }
        else if (value is decimal || value is sbyte || value is byte || value is short || value is ushort
            || value is int || value is uint || value is long || value is ulong)
        {
            writer.WriteNumberValue(Convert.ToDecimal(value));
        }
        else if (value is IDictionary dict)
        {
            writer.WriteStartObject();
            foreach (DictionaryEntry entry in dict)
            {
                writer.WritePropertyName(Convert.ToString(entry.Key));
                WriteValue(writer, entry.Value);
            }
            writer.WriteEndObject();
        }
        else if (value is IEnumerable items)
        {
            writer.WriteStartArray();
            foreach (object item in items)
                WriteValue(writer, item);
            writer.WriteEndArray();
        }
        else
        {
            writer.WriteStringValue(value.ToString());
        }
    }
}
