/*
 * Holds M_Text for one Com_Id and Gu_Id pair. The constructor marks both ids as unset with
 * Int32.MinValue and sets the strings to empty, and LogString renders only the two ids.
 */
using System;
using System.Xml.Serialization;

namespace DorleRix.Data
{
    /// <summary>
    /// Exemplar ist extern mit Daten gefüllt worden
    /// </summary>
    public class EmailTextData
    {
        public int Com_Id { get; set; }
        public int Gu_Id { get; set; }
        public string M_Text { get; set; }
        /// <summary>
        /// XmlIgnore keeps GuNummer out of XmlSerializer output and input. After deserialisation it
        /// therefore keeps the constructor's empty string.
        /// </summary>
        [XmlIgnore]
        public string GuNummer { get; set; }

        public EmailTextData()
        {
            Com_Id = Int32.MinValue;
            Gu_Id = Int32.MinValue;
            M_Text = String.Empty;
            GuNummer = String.Empty;
        }

        public string LogString
        {
            get
            {
                // An unset instance logs "Com_Id=-2147483648; Gu_Id=-2147483648"; M_Text is never
                // included.
                return $"{nameof(Com_Id)}={Com_Id}; {nameof(Gu_Id)}={Gu_Id}";
            }
        }
    }
}
