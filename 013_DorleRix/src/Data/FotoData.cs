/*
 * Holds one photo record from the BILDER table, with its photo code kept both as raw text (Gkz)
 * and as a FotoKennzeichen value (FotoGkz). Both properties read and write the same backing field.
 * Text written through Gkz is checked against the enum names. FotoGkz parses that text again on
 * every read.
 */
using DorleRix.Enums;
using CombiPlusCore;
using System.Xml.Serialization;

namespace DorleRix.Data
{
    /// <summary>
    /// Daten aus Kfz2000.BILDER repräsentieren.
    /// </summary>
    public class FotoData
    {
        private const string GKZ_FOTOS = "Fotos";
        private const string GKZ_RESTWERT = "Restwert";

        /// <summary>
        /// Backing field shared by Gkz and FotoGkz, so a write through either property changes what
        /// the other returns.
        /// </summary>
        private string _gkz;

        /// <summary>
        /// Kfz2000.BILDER.GU_ID
        /// </summary>
        public int Gu_Id { get; set; }

        /// <summary>
        /// Kfz2000.BILDER.GKZ <see cref="DorleRix.Enums.FotoKennzeichen"/>
        /// </summary>
        public string Gkz
        {
            get { return _gkz; }
            set
            {
                FotoKennzeichen x = FotoKennzeichen.Fotos;
                // Enum.TryParse matches member names case-sensitively and also accepts numeric
                // text. Null or unmatched text, such as "Foo", is replaced by "Fotos" instead of
                // being stored.
                if (System.Enum.TryParse(value, out x))
                {
                    _gkz = value;
                }
                else
                {
                    _gkz = GKZ_FOTOS;
                }
            }
        }

        /// <summary>
        /// Kfz2000.BILDER.BNR
        /// </summary>
        public string BNr { get; set; }

        /// <summary>
        /// Kfz2000.BILDER.BVERZ
        /// </summary>
        public string BVerz { get; set; }

        /// <summary>
        /// Kfz2000.BILDER.BDATEI
        /// </summary>
        public string BDatei { get; set; }

        /// <summary>
        /// Kfz2000.BILDER.BTEXT
        /// </summary>
        public string BText { get; set; }

        /// <summary>
        /// Kfz2000.BILDER.TEXT_RTF
        /// </summary>
        public string TextRtf { get; set; }

        #region Ergänzende Eigenschaften

        /// <summary>
        /// Wert abgeleitet aus Eigenschaft <see cref="Gkz"/>
        /// </summary>
        [XmlIgnore]
        public FotoKennzeichen FotoGkz
        {
            get
            {
                FotoKennzeichen rv = FotoKennzeichen.Fotos;
                // If the stored text does not parse, the getter returns Fotos rather than
                // throwing.
                if (System.Enum.TryParse(_gkz, out rv))
                {
                    return rv;
                }
                return FotoKennzeichen.Fotos;
            }
            set
            {
                // Writes the field directly, so the check in the Gkz setter does not run here.
                _gkz = value.ToDescription();
            }
        }

        #endregion
    }
}
