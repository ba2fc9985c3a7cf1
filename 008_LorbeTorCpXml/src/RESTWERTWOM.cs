/*
 * Bundles settings, a bid summary and individual bids; XmlSerializer writes the GEBOT list only
 * when it is non-null and non-empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorbeTor.CpXml
{
    public class RESTWERTWOM
    {
        public EINSTELLDATEN_WO EINSTELLDATEN { get; set; }

        public GEBOTE_ALLG GEBOTE_ALLG { get; set; }

        // ==========

        public List<GEBOT> GEBOT { get; set; }

        public bool ShouldSerializeGEBOT()
        {
            return (this.GEBOT != null && this.GEBOT.Count > 0);
        }
    }
}
