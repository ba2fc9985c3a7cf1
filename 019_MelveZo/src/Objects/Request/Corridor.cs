/*
 * Top-level request for one vehicle check. A new instance stamps the current local time as the
 * capture time and sets Interface to a fixed name. The time is carried as text, so XmlSerializer
 * never fails on it.
 */
namespace MelveZo.Objects.Request
{
    using System;
    using System.Xml.Serialization;

    public class Corridor
    {
        public Corridor()
        {
            Erfassung = DateTime.Now;
            Interface = "CombiPlus2018";
        }

        public string FileNumber { get; set; }
        public string TransactionId { get; set; }

        private string erfassungField;
        [XmlElement("Erfassung")]
        public string ErfassungXml
        {
            get => erfassungField;
            set => erfassungField = value;
        }

        /// <summary>
        /// Reads as null when the text is empty or does not parse. Setting a time formats it with
        /// the current culture's "G" pattern, which drops fractions of a second. Setting null
        /// stores an empty string, so an empty Erfassung element is still written.
        /// </summary>
        [XmlIgnore]
        public DateTime? Erfassung
        {
            get
            {
                if (!string.IsNullOrEmpty(erfassungField) &&
                    DateTime.TryParse(erfassungField, out DateTime result))
                {
                    return result;
                }

                return null;
            }
            set
            {
                erfassungField = value.HasValue ? value.Value.ToString("G") : string.Empty;
            }
        }

        public User User { get; set; }
        public Vehicle Vehicle { get; set; }
        public string Interface { get; set; }
    }
}
