/*
 * Holds one order record tied to a report through Gu_id: order, insurer and claim numbers,
 * descriptions, two optional dates and a long list of nullable int flags. The constructor marks
 * Gu_id unset with int.MinValue. The class has no Validate method, so nothing here rejects an
 * instance whose Gu_id was never assigned.
 */
using System;

namespace DorleRix.Data
{
    public class GutachtenGdvAuftragData
    {
        #region Properties

        public int Gu_id { get; set; }

        public int Auftrag_id { get; set; }

        public string Auftragsnr { get; set; }

        public string Vunr { get; set; }

        public string Vugsnr { get; set; }

        public string Schadnr { get; set; }

        public string Auftragsbeschreibung { get; set; }

        public string Schadensparte { get; set; }

        public string Schadenart { get; set; }

        public DateTime? Edatum { get; set; }

        public DateTime? Adatum { get; set; }

        public string Jobnr { get; set; }

        /// <summary>
        /// Each Ist flag is an int? rather than a bool, so null is a third state distinct from 0. A
        /// comparison such as Equals(1) treats null and 0 alike.
        /// </summary>
        public int? Istschadenkalkulation { get; set; }

        public int? Istnotreparatur { get; set; }

        public int? Istwertermittlung { get; set; }

        public int? Istschadenbericht { get; set; }

        public int? Istrechnugspruefung { get; set; }

        public int? Istunfallrekonstruktion { get; set; }

        public int? Istsonstigeermittlung { get; set; }

        public int? Istunfallstellebesichtigen { get; set; }

        public int? Istnachbesichtigung { get; set; }

        public int? Istgegenueberstellung { get; set; }

        public int? Istweiterebeauftragung { get; set; }

        public int? Istarztbericht { get; set; }

        public int? Istregulierungsauftrag { get; set; }

        public int? Istgutachten { get; set; }

        public int? Istpolizeibericht { get; set; }

        public int? Istversicherterverstorben { get; set; }

        public int? Istpersonenschaden { get; set; }

        public int? Istkostenuebernahme { get; set; }

        public int? Istabtretungvorhanden { get; set; }

        public int? Istrepabsicht { get; set; }

        public int? Isttotalschaden { get; set; }

        #endregion

        #region constructor
        /// <summary>
        /// int.MinValue distinguishes a never-assigned Gu_id from the int default 0.
        /// </summary>
        public GutachtenGdvAuftragData()
        {
            Gu_id = int.MinValue;
        }
        #endregion

    }
}
