/*
 * Builds JSON Patch text by plain string concatenation. ToPatchString and the two value-list
 * methods each yield one operation object carrying op, path and value. ToPatchValueString yields
 * only a bare "name": value pair, which callers wrap in braces. All of them return string.Empty
 * for null input instead of throwing. Every operation passes through Concatenate, which adds a
 * trailing comma, so the pieces the DTOs collect are already comma-separated when strung together.
 */
using RensaFenBasis;
using CombiPlusCore;
using CombiPlusCore.JsonManipulation;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public static class CommonFunctions
    {
        public static string ToPatchString(this object propertyValue, string propertyName, string parentProperty,
            bool withEmptyString = false)
        {
            // Without withEmptyString, a null value yields no operation at all. With it, the null
            // becomes an empty JSON string in the branch below.
            if (!withEmptyString && propertyValue == null)
            {
                return string.Empty;
            }

            // Adds the separator only once: "address" and "address/" both become "address/". A
            // null or empty parent stays as it is, so the path is just the property name.
            if (!string.IsNullOrEmpty(parentProperty) && !parentProperty.EndsWith("/"))
            {
                parentProperty = parentProperty + "/";
            }

            string value;
            if (!withEmptyString)
            {
                value = JsonTransformation.ParseToPatchString(propertyValue);
            }
            else if (propertyValue == null)
            {
                value = "\"\"";
            }
            else
            {
                value = JsonTransformation.ParseToPatchString(propertyValue);
            }

            // Paths use the C# names that callers pass via nameof. For example, parent "address"
            // with Name1 gives the path "/address/Name1".
            value = Concatenate(JsonPatchOperationsEnum.Add, parentProperty + propertyName, value);
            return value;
        }


        public static string ToAddValueListString(this string propertyValue, string propertyName, string parentProperty)
        {
            if (propertyValue == null)
            {
                return string.Empty;
            }

            if (!string.IsNullOrEmpty(parentProperty) && !parentProperty.EndsWith("/"))
            {
                parentProperty = parentProperty + "/";
            }

            // The caller's text goes between the brackets unchanged, so it must already be the
            // comma-separated array items.
            var value = "[" + propertyValue + "]";

            value = Concatenate(JsonPatchOperationsEnum.Add, parentProperty + propertyName, value);
            return value;
        }

        public static string ToReplaceValueListString(this string propertyValue, string propertyName, string parentProperty)
        {
            if (propertyValue == null)
            {
                return string.Empty;
            }

            if (!string.IsNullOrEmpty(parentProperty) && !parentProperty.EndsWith("/"))
            {
                parentProperty = parentProperty + "/";
            }

            var value = "[" + propertyValue + "]";

            value = Concatenate(JsonPatchOperationsEnum.Replace, parentProperty + propertyName, value);
            return value;
        }

        public static string ToPatchValueString(this object propertyValue, string propertyName)
        {
            if (propertyValue == null)
            {
                return string.Empty;
            }

            var value = JsonTransformation.ParseToPatchString(propertyValue);

            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            value = "\"" + propertyName + "\": " + value;


            return value;
        }

        /// <summary>
        /// Returns string.Empty when the path or the value is empty. So a value that
        /// ParseToPatchString turns into an empty string drops the whole operation.
        /// </summary>
        private static string Concatenate(JsonPatchOperationsEnum oparation, string path, string value)
        {
            if (!string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(value))
            {
                return "{" + "\"op\": " + "\"" + oparation.ToDescription() + "\"" + "," + "\"path\": " + "\"/" + path + "\""
                       + "," + "\"value\":" + value + "}" + ",";
            }

            return string.Empty;
        }
    }
}
