namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    /// <summary>
    /// Ein Anhang enthält zum einen die Information, wie der übermittelte Anhang inhaltlich zu interpretieren ist (z.B. als 
    /// Bilddaten oder Kalkulationsdaten). Zum anderen enthält der Anhang die übermittelten Daten.
    /// </summary>
    public class Anhang
    {
        /// <summary>
        /// Anhangsbezeichnung
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Base64-codierte Daten
        /// </summary>
        public byte[] Base64 { get; set; }

    }
}
