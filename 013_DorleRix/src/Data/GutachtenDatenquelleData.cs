/*
 * Describes where the data of one report (GuId) came from: source type, source, print source,
 * vehicle valuation id and source file. Validate checks GuId first, then runs the three private
 * Check methods in order. It stops at the first failure and writes a message naming the field and
 * its value. IstRtfKalkulation looks only at QuelleId and QuelleDruckId and does not depend on
 * Validate.
 */
namespace DorleRix.Data
{
    public class GutachtenDatenquelleData
    {
        #region Properties

        public int GuId { get; set; }

        public int QuelleTypId { get; set; }

        public int QuelleId { get; set; }

        public int? QuelleArt { get; set; }

        public int QuelleDruckId { get; set; }

        public int FzbwId { get; set; }

        public string QuelleDatei { get; set; }

        public bool Andruckbewertung { get; set; }

        #endregion

        #region public API
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            // No constructor assigns int.MinValue, so a new instance has GuId 0 and passes. This
            // check fails only when a caller has set int.MinValue explicitly.
            if (GuId.Equals(int.MinValue))
            {
                errorText = "GuId nicht initialisiert.";
                return false;
            }
            if (!CheckQuelleTypId())
            {
                // Example: QuelleTypId 7 produces 'QuelleTypId=7: Wert unbekannt.' and no later
                // check runs.
                errorText = string.Format("{0}={1}: Wert unbekannt.", "QuelleTypId", this.QuelleTypId);
                return false;
            }
            if (!CheckQuelleId())
            {
                errorText = string.Format("{0}={1}: Wert unbekannt.", "QuelleId", this.QuelleId);
                return false;
            }
            if (!CheckFzbwId())
            {
                errorText = string.Format("{0}={1}: Wert unbekannt.", "FzbwId", this.FzbwId);
                return false;
            }

            return true;
        }

        private bool CheckQuelleTypId()
        {
            // Accepts exactly 0 through 4. Any negative value or any value above 4 falls through
            // to false.
            switch (QuelleTypId)
            {
                case 0:     //undefiniert
                case 1:     //rtf
                case 2:     //EDA
                case 3:     //ZIP
                case 4:     //LA
                    return true;
            }
            return false;
        }
        private bool CheckQuelleId()
        {
            // Accepts -1 through 9. Values such as -2 or 10 return false.
            switch (QuelleId)
            {
                case -1:    //keine Auswahl
                case 0:     //undefiniert
                case 1:     //Computec
                case 2:     //Data Controls
                case 3:     //SilverDat
                case 4:     //DAT
                case 5:     //AudaEx SilverDat
                case 6:     //AudaEx data-controls
                case 7:     //AudaEx computec
                case 8:     //AudaEx INSIKA
                case 9:     //GTÜ/DEKRA
                    return true;
            }
            return false;
        }
        private bool CheckFzbwId()
        {
            // Accepts -3 to 0 through the cases and any positive id through the final comparison,
            // so only values below -3 fail. For example, -4 returns false and 15 returns true.
            switch (FzbwId)
            {
                case -3:    //keine Auswahl
                case -2:    //Bewertung durch Sachverständigen
                case -1:    //Nettobrutt identisch
                case 0:
                    return true;
            }
            return 0 < FzbwId;
        }
        /// <summary>
        /// Gibt true zurück wenn die Datenquelle vom Typ Rtf ist.
        /// 4=Kalkulation - 8=AudaExpress INSIKA - 9=AudaExpress GTÜ/DEKRA
        /// </summary>
        public bool IstRtfKalkulation()
        {
            // Either condition suffices. QuelleId 8 returns true whatever QuelleDruckId holds,
            // while QuelleId 1 returns true only when QuelleDruckId is -2.
            return this.QuelleId.Equals(4) || this.QuelleId.Equals(8) || this.QuelleId.Equals(9) || this.QuelleDruckId.Equals(-2);
        }
        #endregion
    }
}
