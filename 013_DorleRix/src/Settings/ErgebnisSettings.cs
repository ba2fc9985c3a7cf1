/*
 * Standalone value holder, not derived from BasisSettings, so it has no AssignTo and no folder or
 * log values.
 */
namespace DorleRix.Settings
{
    public class ErgebnisSettings
    {

        public bool ErgebnisDifferenzsteuerBerechnung { get; set; }

        public decimal ErgebnisDifferenzsteuerWert { get; set; }

        public decimal ErgebnisMehrwertsteuerWert { get; set; }

        public string VorgabetextMietwagenklasse { get; set; }

        public string VorgabetextNutzungsausfall { get; set; }
    }
}
