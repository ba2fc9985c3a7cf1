/*
 * Base settings holding flags and integer sizes for photo handling. Values are stored as given,
 * with no range or ratio checks, so a zero or negative size is not rejected here.
 */
namespace DorleRix.Settings
{
    public class FotobearbeitungSettings : BasisSettings
    {
        public bool Anzeige_Foto_Ordner { get; set; }

        public int Kompr_ListItemSize { get; set; }
        public int Miniaturen_Fotos_Proz { get; set; }
        public int Kompr_Einlesen_Fotos_Breite { get; set; }
        public int Kompr_Einlesen_Fotos_Hoehe { get; set; }
        public int Kompr_Einlesen_Fotos_Proz { get; set; }
        public int Kompr_Comc_Fotos_Proz { get; set; }
        public int Miniaturen_Fotos_Breite { get; set; }
        public int Miniaturen_Fotos_Hoehe { get; set; }

        public bool Kompr_Texte_Bilder { get; set; }
        public int Kompr_Texte_Unterschrift { get; set; }
        /// <summary>
        /// Komprimierung_Fotos_Start and Komprimierung_Fotos are separate flags; nothing here ties
        /// one to the other or to the Kompr_ values.
        /// </summary>
        public bool Komprimierung_Fotos_Start { get; set; }
        public bool Komprimierung_Fotos { get; set; }
        public int Komprimierung_Fotos_Breite { get; set; }
        public int Komprimierung_Fotos_Hoehe { get; set; }
        public int Komprimierung_Fotos_Proz { get; set; }
    }
}
