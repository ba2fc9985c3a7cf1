namespace DorleRix.Constants
{
    /// <summary>
    /// Konstanten für Reifenbezeichnungen / Lage.
    /// </summary>
    public class ReifenConstants
    {
        /// <summary>
        /// Links
        /// </summary>
        public const string Links = "l.";

        /// <summary>
        /// Rechts
        /// </summary>
        public const string Rechts = "r.";

        /// <summary>
        ///Vorne
        /// </summary>
        public const string Vorne = "v.";

        /// <summary>
        /// Hinten
        /// </summary>
        public const string Hinten = "h.";

        /// <summary>
        /// Vorne links
        /// </summary>
        public const string VorneLinks = "v.l.";

        /// <summary>
        /// Vorne rechts
        /// </summary>
        public const string VorneRechts = "v.r.";

        /// <summary>
        /// Hinten links
        /// </summary>
        public const string HintenLinks = "h.l.";

        /// <summary>
        /// Hinten rechts
        /// </summary>
        public const string HintenRechts = "h.r.";

        /// <summary>
        /// Vorne links außen
        /// </summary>
        public const string VorneLinksAussen = "v.l.a.";

        /// <summary>
        /// Vorne links innen
        /// </summary>
        public const string VorneLinksInnen = "v.l.i.";

        /// <summary>
        /// Vorne rechts außen
        /// </summary>
        public const string VorneRechtsAussen = "v.r.a.";

        /// <summary>
        /// Vorne rechts innen
        /// </summary>
        public const string VorneRechtsInnen = "v.r.i.";

        /// <summary>
        /// Hinten links außen
        /// </summary>
        public const string HintenLinksAussen = "h.l.a.";

        /// <summary>
        /// Hinten links innen
        /// </summary>
        public const string HintenLinksInnen = "h.l.i.";

        /// <summary>
        /// Hinten rechts außen
        /// </summary>
        public const string HintenRechtsAussen = "h.r.a.";

        /// <summary>
        /// Hinten rechts innen
        /// </summary>
        public const string HintenRechtsInnen = "h.r.i.";

        /// <summary>
        /// Reserverad
        /// </summary>
        public const string Ersatz = "Res.";
    }
}
