using System.Text;

namespace CombiPlusRestwertBoerseBasis.VonBoerse
{
    /// <summary>
    /// Beschreibt Fehler, die z.B. bei der Validierung einer Nachricht aufgetreten sind. 
    /// Ohne Fehler ist das Feld Code 0. Andernfalls enthält das Feld Code einen von 
    /// mehreren möglichen Fehlercodes. </summary>
    public class Fehlermeldung
    {
        public int Code { get; set; }
        public string Beschreibung { get; set; }
        public string Information { get; set; }

        public override string ToString()
        {
            // All three empty means no error, and an empty string is returned so callers can test
            // with IsNullOrEmpty.
            if (Code == 0 && string.IsNullOrEmpty(Beschreibung) && string.IsNullOrEmpty(Information))
                return string.Empty;

            StringBuilder sText = new StringBuilder();
            // Only filled fields get a line; each line ends with a line break, including the last.
            if (Code != 0)
                sText.AppendLine(string.Format("{0}: {1}", nameof(Code), Code));

            if (!string.IsNullOrEmpty(Beschreibung))
                sText.AppendLine("Beschreibung: " + Beschreibung);


            if (!string.IsNullOrEmpty(Information))
                sText.AppendLine("Information: " + Information);
            return sText.ToString();

        }
    }
}
