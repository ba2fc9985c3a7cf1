/*
 * One bid on an order, used in the bid lists of Auftrag and Angebote. Both date setters store the
 * value first and replace it with local time only when its Kind is Utc. Preis and the two dates
 * reach the XML only when set; LokalerBieter is a plain bool and is written every time.
 */
using System;
using System.Xml.Serialization;

namespace CombiPlusRestwertBoerseBasis.VonBoerse
{
    public class Gebot
    {
        public string Bietername { get; set; }
        /// <summary>
        /// Not created by this class, so it stays null until assigned.
        /// </summary>
        public Adresse Adresse { get; set; }
        public string Bemerkung { get; set; }

        private DateTime? _gebotsBindungsdatum;
        public DateTime? GebotsBindungsdatum
        {
            get
            {
                return _gebotsBindungsdatum;
            }
            set
            {
                _gebotsBindungsdatum = value;
                if (value != null)
                {
                    if (((DateTime)value).Kind == DateTimeKind.Utc)
                    {
                        _gebotsBindungsdatum = ((DateTime)value).ToLocalTime();
                    }
                }
            }
        }

        private DateTime? _gebotsDatum;
        public DateTime? GebotsDatum
        {
            get
            {
                return _gebotsDatum;
            }
            set
            {
                _gebotsDatum = value;
                if (value != null)
                {
                    if (((DateTime)value).Kind == DateTimeKind.Utc)
                    {
                        // Example: 10:00 Utc set on a machine at UTC+1 reads back as 11:00 with
                        // Kind Local.
                        _gebotsDatum = ((DateTime)value).ToLocalTime();
                    }
                }
            }
        }
        public bool LokalerBieter { get; set; }
        public decimal? Preis { get; set; }
        /// <summary>
        /// RestwerboerseId is a string with no ShouldSerialize method; a null value drops it from
        /// the output.
        /// </summary>
        public string RestwerboerseId { get; set; }

        #region ShouldSerialize
        /// <summary>
        /// Element wird nur serialisiert, wenn ein Wert vorhanden ist.
        /// </summary>
        /// <returns>true = Element wird serialisiert (sofern nicht null)</returns>
        public bool ShouldSerializePreis()
        {
            return (Preis.HasValue);
        }

        public bool ShouldSerializeGebotsBindungsdatum()
        {
            return (GebotsBindungsdatum.HasValue);
        }

        public bool ShouldSerializeGebotsDatum()
        {
            return (GebotsDatum.HasValue);
        }

        #endregion
    }
}
