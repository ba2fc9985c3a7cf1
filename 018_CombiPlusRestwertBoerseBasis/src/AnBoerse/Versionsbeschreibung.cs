using System;

namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    /// <summary>
    /// Im Root-Element CombiRestwertBoerse ist ein Element enthalten, das den Datenstrukturstand beschreibt. 
    /// </summary>
    public class Versionsbeschreibung
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public DateTime Datum { get; set; }

        public Versionsbeschreibung()
        {
            // Fixed data-structure version that every new root element carries; change these
            // values only together with the model.
            Name = "CombiPlusRestwertBoerse";
            Version = "1.13";
            Datum = new DateTime(2023, 2, 14);
        }
    }
}
