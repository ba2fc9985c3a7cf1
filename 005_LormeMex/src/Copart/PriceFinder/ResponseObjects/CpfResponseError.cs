/*
 * Error details from a response; ToString joins only the fields that are not empty.
 */
using System;

namespace LormeMex.Copart.PriceFinder.ResponseObjects
{
    public class CpfResponseError
    {
        public string uuid { get; set; }
        public string key { get; set; }
        public string message { get; set; }

        /// <summary>
        /// Emits "name=value" lines in the order uuid, key, message, each ending in a newline. With
        /// uuid empty, key "K" and message "M", it gives two lines, "key=K" and "message=M"; with
        /// all fields empty it returns an empty string.
        /// </summary>
        public override string ToString()
        {
            string returnString = String.Empty;

            if (!String.IsNullOrEmpty(uuid))
            {
                returnString += "uuid=" + uuid + Environment.NewLine;
            }

            if (!String.IsNullOrEmpty(key))
            {
                returnString += "key=" + key + Environment.NewLine;
            }

            if (!String.IsNullOrEmpty(message))
            {
                returnString += "message=" + message + Environment.NewLine;
            }

            return returnString;
        }
    }
}
