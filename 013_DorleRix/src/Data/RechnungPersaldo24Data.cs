/*
 * Records the transfer of one invoice, identified by RgId, with a transfer time, a cancel flag and
 * returned status fields. Validate checks only that RgId has left its int.MinValue marker.
 */
using System;

namespace DorleRix.Data
{
    public class RechnungPersaldo24Data
    {
        public RechnungPersaldo24Data()
        {
            this.RgId = int.MinValue;
            // Captures local time when the object is built, not when the transfer itself takes
            // place.
            this.Transferdatum = DateTime.Now;
            // IstStorno is an int flag, and Convert.ToInt32(false) gives 0.
            this.IstStorno = Convert.ToInt32(false);
        }

        public int RgId { get; set; }

        public DateTime Transferdatum { get; set; }

        public int? PersaldoId { get; set; }

        public int IstStorno { get; set; }

        public int? Statuscode { get; set; }

        public string Statusmessage { get; set; }

        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (RgId.Equals(int.MinValue))
            {
                // The message ends with a newline. Success is decided by whether errorText is
                // empty.
                errorText = $"{nameof(RgId)} nicht initialisiert{System.Environment.NewLine}";
            }

            return string.IsNullOrEmpty(errorText);
        }
    }
}
