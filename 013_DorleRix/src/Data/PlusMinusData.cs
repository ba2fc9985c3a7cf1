/*
 * Holds a Box and Text pair with a Zusatz_Id. Validate reports empty fields, LogString renders all
 * three values for logging, and Equals matches two entries on Box and Text alone.
 */
using System;

namespace DorleRix.Data
{
    public class PlusMinusData
    {
        /// <summary>
        /// Starting both strings as empty means a new instance fails Validate on both fields, and
        /// Equals can compare it without meeting a null Box or Text.
        /// </summary>
        public PlusMinusData()
        {
            this.Box = string.Empty;
            this.Text = string.Empty;
            this.Zusatz_Id = 0;
        }

        public string Box { get; set; }

        public string Text { get; set; }

        public int Zusatz_Id { get; set; }

        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (string.IsNullOrEmpty(this.Box))
            {
                // Each message gets a leading newline, so the text starts with one. If both fields
                // are empty, the result is two lines and the method returns false.
                errorText += Environment.NewLine + "Box darf nicht leer sein";
            }

            if (string.IsNullOrEmpty(Text))
            {
                errorText += Environment.NewLine + "Text darf nicht leer sein";
            }

            // Success is judged only by whether any message was added.
            return string.IsNullOrEmpty(errorText);
        }

        /// <summary>
        /// Builds text such as "Box=A; Text=B; Zusatz_Id=0" from nameof and the current values.
        /// </summary>
        public string LogString
        {
            get
            {
                return string.Format(
                   "{0}={1}; {2}={3}; {4}={5}",
                   nameof(Box),
                   Box,
                   nameof(Text),
                   Text,
                   nameof(Zusatz_Id),
                   Zusatz_Id);
            }
        }

        /// <summary>
        /// Zusatz_Id plays no part, and case is ignored under the current culture. "abc" and "ABC"
        /// in both fields therefore match even with different Zusatz_Id values. A null argument
        /// yields false.
        /// </summary>
        public bool Equals(PlusMinusData toEquals)
        {
            return (toEquals != null)
            && this.Box.Equals(toEquals.Box, StringComparison.CurrentCultureIgnoreCase)
            && this.Text.Equals(toEquals.Text, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
