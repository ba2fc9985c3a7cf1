/*
 * Holds EINSTELLDATEN_CC settings, general bid data and bids; GEBOT is written only when the list
 * exists and has entries.
 */
using System.Collections.Generic;


namespace LorbeTor.CpXml
{
    public class RESTWERTCARCAS
    {
        #region Properties

        public EINSTELLDATEN_CC EINSTELLDATEN { get; set; }

        public GEBOTE_ALLG GEBOTE_ALLG { get; set; }

        public List<GEBOT> GEBOT { get; set; }

        public bool ShouldSerializeGEBOT()
        {
            return (GEBOT != null && GEBOT.Count > 0);
        }

        #endregion
    }
}
