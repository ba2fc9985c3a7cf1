/*
 * Offer summary from the exchange for one order, with an evaluation date, two Base64 strings, an
 * information text and the bids. The constructor creates an empty bid list.
 */
using System;
using System.Collections.Generic;

namespace CombiPlusRestwertBoerseBasis.VonBoerse
{
    public class Angebote
    {
        private DateTime _auswertungsdatum;
        public string Auftragsnummer { get; set; }
        public DateTime Auswertungsdatum
        {
            get
            {
                return _auswertungsdatum;
            }
            set
            {
                _auswertungsdatum = value;
                // Utc values are stored as local time, others as given; this date is not nullable,
                // unlike the dates in Gebot.
                if (value.Kind == DateTimeKind.Utc)
                {
                    _auswertungsdatum = value.ToLocalTime();
                }
            }
        }
        public string Base64 { get; set; }
        public string Base64Regional { get; set; }
        public string Informationen { get; set; }
        public List<Gebot> ListeGebote { get; set; }

        public Angebote()
        {
            ListeGebote = new List<Gebot>();
        }
    }
}
