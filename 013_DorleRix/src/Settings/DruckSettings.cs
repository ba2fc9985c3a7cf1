namespace DorleRix.Settings
{
    /// <summary>
    /// Print areas for the calculation PDF, all in millimetres.
    /// </summary>
    public class DruckSettings :BasisSettings
    {
        /// <summary>
        /// Breite Kalkulationsbereich in mm
        /// </summary>
        public int KalkPdfBereichBreite { get; set; }

        /// <summary>
        /// Hoehe Kalkulationsbereich in mm
        /// </summary>
        public int KalkPdfBereichHoehe { get; set; }

        /// <summary>
        /// Breite Kalkulationsbereich SSH in mm
        /// </summary>
        public int KalkPdfBereichBreiteSsh { get; set; }
        
        /// <summary>
        /// Hoehe Kalkulationsbereich SSH in mm
        /// </summary>
        public int KalkPdfBereichHoeheSsh { get; set; }
    }
}
