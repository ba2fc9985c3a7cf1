/*
 * Builds JSON Patch text by plain string concatenation. ToPatchString and the two list helpers
 * each produce one operation object with op, path and value. ToPatchValueString produces a single
 * "name": value member, to be embedded inside an object. Every operation object ends in a comma,
 * so callers collect the pieces and join them, and a null input gives an empty string that callers
 * must filter out.
 */
using CombiPlusCore;
using CombiPlusCore.JsonManipulation;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using RensaFenBasis;
using RensaFenBasis.Interface;
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class CommonFunctions
    {
        /// <summary>
        /// Returns an add operation for one property, or an empty string when the value is null or
        /// serializes to empty. For example, parentProperty "Address" with propertyName "Zip" gives
        /// the path "/Address/Zip", and an empty parent gives "/Zip".
        /// </summary>
        public static string ToPatchString(object propertyValue, string propertyName, string parentProperty)
        {
            if (propertyValue == null)
                return string.Empty;

            // The separator is appended only when it is missing, so "Address" and "Address/" give
            // the same path.
            if (!string.IsNullOrEmpty(parentProperty) && !parentProperty.EndsWith("/"))
                parentProperty = parentProperty + "/";

            var value = JsonTransformation.ParseToPatchString(propertyValue);
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            value = Concatenate(JsonPatchOperationsEnum.add, parentProperty + propertyName, value);
            return value;
        }

        public static string ToAddValueListString(string propertyValue, string propertyName, string parentProperty)
        {
            if (propertyValue == null)
                return string.Empty;

            if (!string.IsNullOrEmpty(parentProperty) && !parentProperty.EndsWith("/"))
                parentProperty += "/";

            // propertyValue must already be serialized JSON items; it is wrapped in brackets
            // without escaping and used as the array value.
            string value = "[" + propertyValue + "]";

            value = Concatenate(JsonPatchOperationsEnum.add, parentProperty + propertyName, value);
            return value;
        }

        public static string ToReplaceValueListString(string propertyValue, string propertyName, string parentProperty)
        {
            if (propertyValue == null)
                return string.Empty;

            if (!string.IsNullOrEmpty(parentProperty) && !parentProperty.EndsWith("/"))
                parentProperty += "/";

            string value = "[" + propertyValue + "]";

            value = Concatenate(JsonPatchOperationsEnum.replace, parentProperty + propertyName, value);
            return value;
        }

        public static string ToPatchValueString(object propertyValue, string propertyName)
        {
            if (propertyValue == null)
                return string.Empty;

            var value = JsonTransformation.ParseToPatchString(propertyValue);
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            value = "\"" + propertyName + "\": " + value;
            return value;
        }

        /// <summary>
        /// Emits nothing when either path or value is empty. The leading slash is added here, so a
        /// path passed in with its own leading slash would end up with two.
        /// </summary>
        private static string Concatenate(JsonPatchOperationsEnum oparation, string path, string value)
        {
            if (!string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(value))
            {
                return "{\"op\": \"" + oparation.ToDescription() + "\",\"path\": \"/" + path + "\",\"value\":" + value + "},";
            }

            return string.Empty;
        }
    }
}
