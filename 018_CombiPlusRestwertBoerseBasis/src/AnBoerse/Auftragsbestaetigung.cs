/*
 * Order confirmation from the exchange with an order number, an information text and an optional
 * pickup date that is written to XML only when set.
 */
using System;

namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    public class Auftragsbestaetigung
    {
        public string Auftragsnummer { get; set; }
        public string Information { get; set; }

        private DateTime? _abholDatum;
        public DateTime? Abholdatum
        {
            get
            {
                return _abholDatum;
            }
            set
            {
                _abholDatum = value;
                if (value != null)
                {
                    // Only Utc values are converted to local time; Local and Unspecified ones are
                    // stored unchanged.
                    if (((DateTime)value).Kind == DateTimeKind.Utc)
                    {
                        _abholDatum = ((DateTime)value).ToLocalTime();
                    }
                }
            }
        }

        public bool ShouldSerializeAbholdatum()
        {
            return (Abholdatum.HasValue);
        }
    }
}
