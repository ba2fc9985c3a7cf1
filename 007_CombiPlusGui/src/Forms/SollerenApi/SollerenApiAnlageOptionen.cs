/*
 * Holds eleven independent bool options, all false after construction, and a read-only Alle that
 * reports whether every one of them is true.
 */
using System.Reflection;

namespace CombiPlusGui.Forms.SollerenApi
{
    public class SollerenApiAnlageOptionen
    {
        public bool Adressen { get; set; }
        public bool Ausstattungen { get; set; }
        public bool Bewertung { get; set; }
        public bool Ergebnis { get; set; }
        public bool Fahrzeugdaten { get; set; }
        public bool Fotos { get; set; }
        public bool Grunddaten { get; set; }
        public bool Kalkulation { get; set; }
        public bool Texte { get; set; }
        public bool Vorschaden { get; set; }
        public bool Dokumente { get; set; }

        public bool Alle
        {
            get
            {
                // Reflection picks up every public bool property except Alle itself, so a newly
                // added flag is covered without changing this getter. For example, all flags true
                // except Fotos returns false at Fotos, while all eleven true returns true.
                PropertyInfo[] properties = typeof(SollerenApiAnlageOptionen).GetProperties();
                foreach (PropertyInfo property in properties)
                {
                    // Prüfen, ob die Eigenschaft eine bool-Eigenschaft ist (außer "Alle")
                    if (property.Name != nameof(Alle) && property.PropertyType == typeof(bool))
                    {
                        // Wert der Eigenschaft für die aktuell instanzierte Klasse abrufen
                        bool propertyValue = (bool)property.GetValue(this);
                        if (!propertyValue)
                        {
                            return false; // Mindestens eine Eigenschaft ist nicht "true"
                        }
                    }
                }
                return true; // Alle Eigenschaften außer "Alle" sind "true"
            }
        }

        /// <summary>
        /// Setting every flag false makes Alle false for a fresh instance.
        /// </summary>
        public SollerenApiAnlageOptionen()
        {
            Adressen = false;
            Ausstattungen = false;
            Bewertung = false;
            Ergebnis = false;
            Fahrzeugdaten = false;
            Fotos = false;
            Grunddaten = false;
            Kalkulation = false;
            Texte = false;
            Vorschaden = false;
            Dokumente = false;
        }
    }
}
