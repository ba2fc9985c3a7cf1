/*
 * Wraps System.Text.Json and hand-builds JSON value literals for patch requests. The static
 * ConvertUtcTime flag affects every call: when it is set, Serialize and Deserialize add
 * JsonDateTimeConverter, and ParseToPatchString turns dates into UTC.
 * JsonStringReplace_Bindestrich is a separate text pass that strips hyphens from the key part of
 * each line.
 */
namespace CombiPlusCore.JsonManipulation;

using System;
using System.Text.Json;
using System.Text.Json.Serialization;

public static class JsonTransformation
{
    /// <summary>
    /// Process-wide; setting it changes date handling for all later calls from any caller.
    /// </summary>
    public static bool ConvertUtcTime { get; set; }
    
    /// <summary>
    ///     konvertiert einen String mit Bindstrich. Der es zulässt das Hypens im JSON verwendet werden können.
    /// </summary>
    /// <param name="jsonString">string der konvertiert werden soll.</param>
    /// <returns>Ein Deserialisierbarer String</returns>
    public static string JsonStringReplace_Bindestrich(string jsonString)
    {
        string converted = string.Empty;
        if (string.IsNullOrEmpty(jsonString))
        {
            return converted;
        }

        // Lines are joined without their '\n' separators, so multi-line input comes back as one
        // line. On each line, the text before the first colon loses its hyphens and the rest is
        // rejoined with colons. For example, "first-name": "a-b" becomes "firstname":  "a-b".
        foreach (string line in jsonString.Split('\n'))
        {
            if (line.IndexOf(":", StringComparison.Ordinal) > -1)
            {
                string[] lineSplit = line.Split(':');
                if (lineSplit.Length > 1)
                {
                    converted = converted + lineSplit[0].Replace("-", string.Empty) + ": ";
                }

                for (int i = 1; i < lineSplit.Length; i++)
                {
                    converted += (i > 1 ? ":" : string.Empty) + lineSplit[i];
                }
            }
            else
            {
                converted += line;
            }
        }

        return converted;
    }

    public static string Serialize(object obj)
    {
        // Null-valued properties are left out, and the runtime type is used so members of derived
        // classes are written too.
        JsonSerializerOptions options = new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };

        if (ConvertUtcTime) options.Converters.Add(new JsonDateTimeConverter());

        return JsonSerializer.Serialize(obj, obj.GetType(), options);
    }
    
    public static T Deserialize<T>(this string jsonString)
    {
        JsonSerializerOptions options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        if (ConvertUtcTime) options.Converters.Add(new JsonDateTimeConverter());


        return JsonSerializer.Deserialize<T>(jsonString, options);
    }


    public static string ParseToPatchString(object propertyValue)
    {
        if (propertyValue == null)
        {
            return string.Empty;
        }

        string identifierValue;

        // program searches for all possible sizes of value types, since we have casting exceptions otherwise (if we pass a Int instead of Int32)
        switch (propertyValue.GetType().Name.ToLower())
        {
            case "decimal":
                // Numbers are formatted in the current culture and any comma becomes a period;
                // decimal 1.5 under a comma culture gives "1,5" and then 1.5.
                identifierValue = ((decimal)propertyValue).ToString().Replace(',', '.');
                break;
            case "int16":
            case "int":
            case "int32":
                identifierValue = Convert.ToInt32(propertyValue).ToString().Replace(',', '.');
                break;
            case "int64":
            case "long":
                identifierValue = ((long)propertyValue).ToString().Replace(',', '.');
                break;
            case "datetime":
                DateTime date = (DateTime)propertyValue;
                // With ConvertUtcTime set, unspecified times count as local before conversion; the
                // result is round-trip ISO 8601 text in quotes.
                if (ConvertUtcTime)
                {
                    if (date.Kind == DateTimeKind.Unspecified)
                    {
                        date = DateTime.SpecifyKind(date, DateTimeKind.Local);
                    }

                    date = date.ToUniversalTime();
                }

                identifierValue = "\"" + date.ToString("o") + "\"";
                break;
            case "string":
                identifierValue = (string)propertyValue;
                if (string.IsNullOrEmpty(identifierValue))
                {
                    break;
                }

                // A value containing two adjacent quotes is sent as an empty string without
                // quotes.
                if (identifierValue.Contains("\"\""))
                {
                    identifierValue = string.Empty;
                    break;
                }

                // Backslashes are escaped first so the backslashes added for CR, LF and quotes are
                // not doubled; a"b becomes "a\"b".
                identifierValue = identifierValue.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");

                if (identifierValue.Contains("\""))
                {
                    identifierValue = identifierValue.Replace("\"", "\\\"");
                }

                identifierValue = "\"" + identifierValue + "\"";
                break;
            default:
                // Other types, such as bool or double, use ToString with quotes stripped and are
                // wrapped in quotes, so true becomes "True".
                identifierValue = "\"" + propertyValue.ToString().Replace("\"", string.Empty) + "\"";
                break;
        }

        return identifierValue;
    }
}



public class JsonDateTimeConverter : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // Times parsed with an offset or Z come back as local; times without zone information are
        // returned unchanged.
        DateTime date = DateTime.Parse(reader.GetString());
        return date.Kind != DateTimeKind.Unspecified ? date.ToLocalTime() : date;
    }


    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
    {
        // Unspecified times are taken as local and converted to UTC before writing. Local and Utc
        // values are written as they are, with their offset or Z.
        if (value.Kind == DateTimeKind.Unspecified) value = DateTime.SpecifyKind(value, DateTimeKind.Local).ToUniversalTime();

        writer.WriteStringValue(value);
    }
}
