/*
 * Holds settings for one Rw_id entry. Each of its three credential fields is kept in two forms: a
 * Crypt property that XML serialization writes, and an XmlIgnore property that converts through
 * the ToCrypt and ToDecrypt extensions from CombiPlusCore. Code reading or writing the plain
 * property always passes through that conversion.
 */
using System;
using System.Xml.Serialization;
using CombiPlusCore;

namespace DorleRix.Data
{
    public class RestwertEinstellungData
    {
        public int Id { get; set; }

        public int Rw_id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Maps the stored form to the element USER_N, so the XML holds only what ToCrypt produced.
        /// </summary>
        [XmlElement("USER_N")]
        public string CryptUser_n { get; set; } = string.Empty;

        [XmlIgnore]
        public string User_n
        {
            get { return CryptUser_n.ToDecrypt(); }
            // A null assignment becomes an empty string, so CryptUser_n is never null when
            // ToDecrypt is called on it.
            set { CryptUser_n = value == null ? string.Empty : value.ToCrypt(); }
        }

        /// <summary>
        /// Pw and Pw2 follow the same pattern as User_n, under the elements Pw and Pw2.
        /// </summary>
        [XmlElement("Pw")]
        public string CryptPw { get; set; } = string.Empty;

        [XmlIgnore]
        public string Pw
        {
            get { return CryptPw.ToDecrypt(); }
            set { CryptPw = value == null ? string.Empty : value.ToCrypt(); }
        }

        public int? Frist { get; set; }

        public DateTime? Uhrzeit { get; set; }

        public int? Nutzen { get; set; }

        public int? Kombi { get; set; }

        public int Rg { get; set; }

        public int? Anzahl { get; set; }

        public string Radius { get; set; }

        [XmlElement("Pw2")]
        public string CryptPw2 { get; set; } = string.Empty;

        [XmlIgnore]
        public string Pw2
        {
            get { return CryptPw2.ToDecrypt(); }
            set { CryptPw2 = value == null ? string.Empty : value.ToCrypt(); }
        }

        public int Schnell { get; set; }
    }
}
