/*
 * Turns the labour factors stored for one report into an HourlyRate object for the Schwacke
 * calculation service. The constructor keeps the database engine, and GetLohnFaktoren passes it to
 * LohnfaktorenFactory to load the factors for the given report id. Values that are not stored keep
 * their zeroed defaults.
 */
using LormeMex.Kalkulation;
using RensaFen.Schwacke.Calculation;

namespace LormeMex.Schwacke
{
    public class SchwackeLohnFaktoren
    {
        private readonly DorleRix.Basis.DatabaseEngine _dbEngine;

        public SchwackeLohnFaktoren(DorleRix.Basis.DatabaseEngine dbEngine)
        {
            _dbEngine = dbEngine;
        }

        /// <summary>
        /// Berechnet die Lohnfaktoren für den Schwacke-Web-Service
        /// </summary>
        public RensaFen.Schwacke.Calculation.HourlyRate GetLohnFaktoren(int gutachtenId, string hourlyRateDescription)
        {
            // Lohnfaktoren holen
            var lohnfaktoren = new LohnfaktorenFactory(_dbEngine).GetSchwackeLohnfaktoren(gutachtenId);
            // Every rate and discount starts at 0 and time_unit at 60, so callers always get a
            // complete object. On the early returns below, desc stays unset.
            var returnValue = new RensaFen.Schwacke.Calculation.HourlyRate()
            {
                bodywork = 0, mechanic = 0,
                electrician = 0, saddler = 0,
                ding_repair = 0, painter = 0,
                extra_work = 0, time_unit = 60,
                discount_material = 0, discount_material_paint = 0,
                discount_work = 0, discount_work_paint = 0
            };
            // A null result or an Id of 0 means no factors are stored, so the zeroed defaults are
            // returned without a description.
            if (lohnfaktoren == null) return returnValue;
            if (lohnfaktoren.Id == 0) return returnValue;

            // A null or empty description falls back to "ERE-Stundensatz", so desc is always set
            // once factors exist.
            if (string.IsNullOrEmpty(hourlyRateDescription)) hourlyRateDescription = "ERE-Stundensatz";
            returnValue.desc = hourlyRateDescription;
            // Each nullable value is copied only when present and cast to float; absent ones keep
            // 0. Neben maps to extra_work, Dellen to ding_repair.
            if (lohnfaktoren.Karosserie.HasValue)
                returnValue.bodywork = (float)lohnfaktoren.Karosserie.Value;
            if (lohnfaktoren.Mechanik.HasValue)
                returnValue.mechanic = (float)lohnfaktoren.Mechanik.Value;
            if (lohnfaktoren.Elektrik.HasValue)
                returnValue.electrician = (float)lohnfaktoren.Elektrik.Value;
            if (lohnfaktoren.Sattler.HasValue)
                returnValue.saddler = (float)lohnfaktoren.Sattler.Value;
            if (lohnfaktoren.Neben.HasValue)
                returnValue.extra_work = (float)lohnfaktoren.Neben.Value;
            if (lohnfaktoren.Lack.HasValue)
                returnValue.painter = (float)lohnfaktoren.Lack.Value;
            if (lohnfaktoren.Dellen.HasValue)
                returnValue.ding_repair = (float)lohnfaktoren.Dellen.Value;

            // Discounts split parts against paint and material against labour: Rabatt_Teile_* fill
            // discount_material and discount_work, and Rabatt_Lack_* fill the two paint fields.
            if (lohnfaktoren.Rabatt_Teile_Material.HasValue)
                returnValue.discount_material = (float)lohnfaktoren.Rabatt_Teile_Material.Value;
            if (lohnfaktoren.Rabatt_Teile_Lohn.HasValue)
                returnValue.discount_work = (float)lohnfaktoren.Rabatt_Teile_Lohn.Value;
            if (lohnfaktoren.Rabatt_Lack_Material.HasValue)
                returnValue.discount_material_paint = (float)lohnfaktoren.Rabatt_Lack_Material.Value;
            if (lohnfaktoren.Rabatt_Lack_Lohn.HasValue)
                returnValue.discount_work_paint = (float)lohnfaktoren.Rabatt_Lack_Lohn.Value;

            return returnValue;
        }
    }
}
