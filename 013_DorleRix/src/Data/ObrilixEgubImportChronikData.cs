/*
 * Records one run of an import: when it ran, the date range it covered, the office number, the
 * default ids used, the file name, and the resulting error code, error text and log text. The
 * constructor sets Id to int.MinValue and Validate fails until a real Id is assigned. It checks
 * nothing else, so a record with a non-zero ErrorCode is still valid.
 */
using System;

namespace DorleRix.Data
{
    public class ObrilixEgubImportChronikData
    {
        #region Properties

        public int Id { get; set; }

        public DateTime Laufam { get; set; }

        public DateTime Datumvon { get; set; }

        public DateTime Datumbis { get; set; }

        public string Bueronr { get; set; }

        public int Mahncode_id { get; set; }

        public int Artikel_id { get; set; }

        public int Vorgangsart_id { get; set; }

        public int Konto_id { get; set; }

        public string Dateiname { get; set; }

        public int ErrorCode { get; set; }

        public string ErrorText { get; set; }

        public string ProtokollText { get; set; }

        #endregion

        #region constructor

        public ObrilixEgubImportChronikData()
        {
            Id = int.MinValue;
        }

        #endregion

        #region public API

        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Id.Equals(int.MinValue))
            {
                errorText = "ID nicht initialisiert.";
                return false;
            }
            return true;
        }

        #endregion

    }
}
