/*
 * Builds the labour-rate block of a calculation request from the wage factors stored for one
 * report id. Each call asks a new LohnfaktorenFactory, built on the constructor's database engine,
 * for the record and copies its values onto an HourlyRate. That rate starts with every rate and
 * discount at zero and time_unit 60, so a value the record lacks stays zero.
 */
using DorleRix.Basis;
using DorleRix.Data;
using LormeMex.Kalkulation;

namespace LormeMex.Schwacke;

public class SchwackeLohnFaktoren
{
    private readonly DatabaseEngine _dbEngine;

    public SchwackeLohnFaktoren(DatabaseEngine dbEngine)
    {
        _dbEngine = dbEngine;
    }

    /// <summary>
    ///     Gibt die Schwacke Struktur für die Lohnfaktoren zurück
    /// </summary>
    /// <param name="hourlyRateDescription">
    ///     Die Beschreibung des Stundensatz in der Berechnung, wenn nichts übergeben wird
    ///     wird "ERE-Stundensatz" verwendet.
    /// </param>
    public RensaFen.Schwacke.Calculation.HourlyRate GetLohnFaktoren(int gutachtenId, string hourlyRateDescription)
    {
        // A new factory per call; nothing is cached between calls.
        LohnfaktorenSchwackeData clLohnfaktoren = new LohnfaktorenFactory(_dbEngine).GetSchwackeLohnfaktoren(gutachtenId);
        RensaFen.Schwacke.Calculation.HourlyRate hourlyRate = new()
        {
            bodywork = 0,
            mechanic = 0,
            electrician = 0,
            saddler = 0,
            ding_repair = 0,
            painter = 0,
            extra_work = 0,
            time_unit = 60,
            discount_material = 0,
            discount_material_paint = 0,
            discount_work = 0,
            discount_work_paint = 0
        };

        // No record, or one with Id 0, returns the zero rate without desc rather than null.
        if (clLohnfaktoren == null) return hourlyRate;
        if (clLohnfaktoren.Id == 0) return hourlyRate;

        // Null or empty falls back to the default label named in the summary.
        if (string.IsNullOrEmpty(hourlyRateDescription)) hourlyRateDescription = "ERE-Stundensatz";

        hourlyRate.desc = hourlyRateDescription;
        // Each value is cast to float only when it is present; an absent one keeps its zero
        // default.
        if (clLohnfaktoren.Karosserie is not null) hourlyRate.bodywork = (float)clLohnfaktoren.Karosserie.Value;
        if (clLohnfaktoren.Mechanik.HasValue) hourlyRate.mechanic = (float)clLohnfaktoren.Mechanik.Value;
        if (clLohnfaktoren.Elektrik.HasValue) hourlyRate.electrician = (float)clLohnfaktoren.Elektrik.Value;
        if (clLohnfaktoren.Sattler.HasValue) hourlyRate.saddler = (float)clLohnfaktoren.Sattler.Value;
        if (clLohnfaktoren.Neben.HasValue) hourlyRate.extra_work = (float)clLohnfaktoren.Neben.Value;
        if (clLohnfaktoren.Lack.HasValue) hourlyRate.painter = (float)clLohnfaktoren.Lack.Value;
        if (clLohnfaktoren.Dellen.HasValue) hourlyRate.ding_repair = (float)clLohnfaktoren.Dellen.Value;
        if (clLohnfaktoren.Rabatt_Teile_Material.HasValue) hourlyRate.discount_material = (float)clLohnfaktoren.Rabatt_Teile_Material.Value;
        if (clLohnfaktoren.Rabatt_Teile_Lohn.HasValue) hourlyRate.discount_work = (float)clLohnfaktoren.Rabatt_Teile_Lohn.Value;
        if (clLohnfaktoren.Rabatt_Lack_Material.HasValue) hourlyRate.discount_material_paint = (float)clLohnfaktoren.Rabatt_Lack_Material.Value;
        if (clLohnfaktoren.Rabatt_Lack_Lohn.HasValue) hourlyRate.discount_work_paint = (float)clLohnfaktoren.Rabatt_Lack_Lohn.Value;

        return hourlyRate;
    }
}
