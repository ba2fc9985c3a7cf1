/*
 * Holds one record of session, order and document strings for a Gu_id. Validate requires a set
 * Gu_id and accepts exactly one Gkz value.
 */
using System;

namespace DorleRix.Data
{
    public class WiederbeschaffungswertData
    {
        public int Gu_id { get; set; }
        public string Gkz { get; set; }
        public DateTime? Datum { get; set; }
        public string Sessionid { get; set; }
        public string Auftrag1 { get; set; }
        public string Auftrag2 { get; set; }
        public string Pdf { get; set; }
        public string Xml { get; set; }
        public string RwPrognosePdf { get; set; }
        public string Restwertangebot { get; set; }

        public WiederbeschaffungswertData()
        { Gu_id = int.MinValue; }

        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            if (Gu_id.Equals(int.MinValue))
            {
                errorText = "Gu_id nicht initialisiert.";
                return false;
            }

            // The comparison is ordinal and case-sensitive, so "Car.tv check" fails. A null Gkz
            // fails with "Gkz= unbekannt." because concatenating null adds nothing.
            if (!"car.tv check".Equals(Gkz))
            {
                errorText = "Gkz=" + Gkz + " unbekannt.";
                return false;
            }

            return true;
        }
    }
}
