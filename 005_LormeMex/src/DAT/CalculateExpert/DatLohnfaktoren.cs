/*
 * Turns a LohnfaktorenDatData record into inputs for a calculation request: a repair position
 * carrying the Verbringungskosten amount, and a list of ProcedureRelatedParameter entries. Each
 * entry names a factor, an attribute, a type, an optional mode and a string value. A record that
 * is null or has Id 0 counts as absent; time-unit entries and any paint type from the VIN are
 * still produced for it, but no rates. ConvertToProcedureRelatedParameter chains the private
 * builders in a fixed order: paint type, labour costs, spare parts, then at most one lacquer
 * method. Decimals pass through ConvertToString, which gives two decimals with a dot.
 */
using CombiPlusCore;
using DorleRix.Data;
using CombiPlusGui;
using LormeMex.DAT.Basis;
using RensaFen.DatWebService;
using System;
using System.Collections.Generic;

namespace LormeMex.DAT.CalculateExpert
{
    public class DatLohnfaktoren
    {
        /// <summary>
        /// Compared as a string with DATProcessId.Value, both to find an existing position and to
        /// tag a new one.
        /// </summary>
        private const string DatProcessIdVerbringungskosten = "90604";

        /// <summary>
        /// Fügt den Reparaturpositionen die Position Verbringungskosten hinzu bzw. aktualisiert deren Preis
        /// </summary>
        /// <param name="datLohnfaktoren">Id=0 -> kein LohnfaktorenDat vorhanden</param>
        /// <param name="repairPositions">vorhandene Reparaturpositionen, null -> neue Liste</param>
        public static List<RepairPosition> AddRepairPositionVerbringungskosten(LohnfaktorenDatData datLohnfaktoren, List<RepairPosition> repairPositions)
        {
            // The checks run before the null list is replaced, so an absent record or amount hands
            // back the input, which may still be null.
            if (null == datLohnfaktoren || 0 == datLohnfaktoren.Id) return repairPositions;

            if (null == datLohnfaktoren.Verbringungskosten) return repairPositions;

            // Only reached when there is an amount to add, so the caller receives a list holding
            // just the new position.
            if (null == repairPositions)
            {
                repairPositions = new List<RepairPosition>();
            }

            // Positions whose DATProcessId is null are skipped through the null-conditional. Only
            // the first match is used, and further duplicates are left as they are.
            RepairPosition repairPositionVerbringungskosten = repairPositions.Find(match => DatProcessIdVerbringungskosten == match.DATProcessId?.Value);
            if (null == repairPositionVerbringungskosten)
            {
                // A new position gets fixed type, description and flags. Every value is wrapped as
                // a string in its field object, including the boolean and integer ones.
                repairPositions.Add(new RepairPosition
                {
                    DATProcessId = new fieldInteger { Value = DatProcessIdVerbringungskosten },
                    RepairType = new fieldString { Value = "replace" },
                    Description = new fieldString { Value = "Fzg. - / Teile Verbringung" },
                    PositionEntryType = new fieldString { Value = "additional" },
                    SparePartPrice = new fieldDecimal { Value = datLohnfaktoren.Verbringungskosten.Value },
                    SparePartUsed = new fieldBoolean { Value = "false" },
                    WorkType = new fieldString { Value = "other" },
                    PreDamage = new fieldBoolean { Value = "false" },
                    WorkIndication = new fieldInteger { Value = "0" },
                });
            }
            else
            {
                // Only the price is replaced; all other fields of the existing position are kept.
                repairPositionVerbringungskosten.SparePartPrice = new fieldDecimal { Value = datLohnfaktoren.Verbringungskosten.Value };
            }

            // Returns the same list instance it was given, now changed in place, or the list
            // created above.
            return repairPositions;
        }

        /// <param name="farbe">wird nur gesetzt, wenn eine Farbe erfasst ist</param>
        /// <param name="paintTypeFromVin">wird nur am Anfang übergeben, wird vom Aufrufer evaluiert</param>
        public static List<ProcedureRelatedParameter> ConvertToProcedureRelatedParameter(LohnfaktorenDatData datLohnfaktoren, string farbe, string paintTypeFromVin)
        {
            // The parameters are only collected here; the list order follows the builder order
            // below.
            List<ProcedureRelatedParameter> parameters = new List<ProcedureRelatedParameter>();

            // The VIN paint type goes to all three lacquer factors, whichever lacquer method is
            // selected later, and it comes before every other entry.
            if (!string.IsNullOrEmpty(paintTypeFromVin))
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "type", type = "String", Value = paintTypeFromVin });
                parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "type", type = "String", Value = paintTypeFromVin });
                parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "type", type = "String", Value = paintTypeFromVin });
            }

            // The labour-cost builder always yields at least its four time-unit entries, even for
            // an absent record, so the result is never empty.
            List<ProcedureRelatedParameter> parameter = ConvertToLabourCostFactor(datLohnfaktoren);
            if (null != parameter && 0 < parameter.Count) parameters.AddRange(parameter);

            // Yields an empty list for an absent record or when neither spare-part rate is set.
            parameter = ConvertToSparePartFactor(datLohnfaktoren);
            if (null != parameter && 0 < parameter.Count) parameters.AddRange(parameter);

            // Id=0 -> kein LohnfaktorenDat vorhanden
            if (null == datLohnfaktoren || 0 == datLohnfaktoren.Id) return parameters;

            // Reset so that nothing is added twice when none of the three lacquer rates is set.
            parameter = null;
            // Fixed priority: manufacturer first, then euro, then Azt. With Lack_herst and
            // Lack_euro both set, only MANUFACTURER_SPECIFIC entries are sent and Lack_euro is
            // ignored.
            if (null != datLohnfaktoren.Lack_herst)
            {
                parameter = ConvertToManufacturerLacquerFactor(datLohnfaktoren, farbe);
            }
            else if (null != datLohnfaktoren.Lack_euro)
            {
                parameter = ConvertToEuroLacquerFactor(datLohnfaktoren, farbe);
            }
            else if (null != datLohnfaktoren.Lack_Azt)
            {
                parameter = ConvertToAztLacquerFactor(datLohnfaktoren, farbe);
            }

            if (null != parameter && 0 < parameter.Count) parameters.AddRange(parameter);

            return parameters;
        }

        /// <summary>
        /// Declares hours as the time unit, one unit per hour, for both LabourCostFactor and
        /// CalculationFactor. These four entries are built before the Id check, so they are present
        /// even without a record.
        /// </summary>
        private static List<ProcedureRelatedParameter> ConvertToLabourCostFactor(LohnfaktorenDatData datLohnfaktoren)
        {
            List<ProcedureRelatedParameter> parameters = new List<ProcedureRelatedParameter>
            {
                new ProcedureRelatedParameter { factor="LabourCostFactor", attribute="timeUnit", type="TimeUnitSystem", Value="HOUR"},
                new ProcedureRelatedParameter { factor="LabourCostFactor", attribute="timeUnitsPerHour", type="Integer", Value="1"},

                new ProcedureRelatedParameter { factor="CalculationFactor", attribute="timeUnit", type="TimeUnitSystem", Value="HOUR"},
                new ProcedureRelatedParameter { factor="CalculationFactor", attribute="timeUnitsPerHour", type="Integer", Value="1"}
            };

            // Id=0 -> kein LohnfaktorenDat vorhanden
            if (null == datLohnfaktoren || 0 == datLohnfaktoren.Id) return parameters;

            // Each wage rate is added only when set, as a per-hour price. A rate of 0 is not null
            // and goes out as "0.00".
            if (null != datLohnfaktoren.Mechanik_1) parameters.Add(new ProcedureRelatedParameter { factor = "LabourCostFactor", attribute = "mechanicWage1", type = "Price", mode = "PER_HOUR", Value = ConvertToString(datLohnfaktoren.Mechanik_1) });
            if (null != datLohnfaktoren.Mechanik_2) parameters.Add(new ProcedureRelatedParameter { factor = "LabourCostFactor", attribute = "mechanicWage2", type = "Price", mode = "PER_HOUR", Value = ConvertToString(datLohnfaktoren.Mechanik_2) });
            if (null != datLohnfaktoren.Mechanik_3) parameters.Add(new ProcedureRelatedParameter { factor = "LabourCostFactor", attribute = "mechanicWage3", type = "Price", mode = "PER_HOUR", Value = ConvertToString(datLohnfaktoren.Mechanik_3) });
            if (null != datLohnfaktoren.Kaross_1) parameters.Add(new ProcedureRelatedParameter { factor = "LabourCostFactor", attribute = "bodyWage1", type = "Price", mode = "PER_HOUR", Value = ConvertToString(datLohnfaktoren.Kaross_1) });
            if (null != datLohnfaktoren.Kaross_2) parameters.Add(new ProcedureRelatedParameter { factor = "LabourCostFactor", attribute = "bodyWage2", type = "Price", mode = "PER_HOUR", Value = ConvertToString(datLohnfaktoren.Kaross_2) });
            if (null != datLohnfaktoren.Kaross_3) parameters.Add(new ProcedureRelatedParameter { factor = "LabourCostFactor", attribute = "bodyWage3", type = "Price", mode = "PER_HOUR", Value = ConvertToString(datLohnfaktoren.Kaross_3) });
            if (null != datLohnfaktoren.Elek_1) parameters.Add(new ProcedureRelatedParameter { factor = "LabourCostFactor", attribute = "electricWage1", type = "Price", mode = "PER_HOUR", Value = ConvertToString(datLohnfaktoren.Elek_1) });
            if (null != datLohnfaktoren.Elek_2) parameters.Add(new ProcedureRelatedParameter { factor = "LabourCostFactor", attribute = "electricWage2", type = "Price", mode = "PER_HOUR", Value = ConvertToString(datLohnfaktoren.Elek_2) });
            if (null != datLohnfaktoren.Elek_3) parameters.Add(new ProcedureRelatedParameter { factor = "LabourCostFactor", attribute = "electricWage3", type = "Price", mode = "PER_HOUR", Value = ConvertToString(datLohnfaktoren.Elek_3) });
            if (null != datLohnfaktoren.Lackschad) parameters.Add(new ProcedureRelatedParameter { factor = "LabourCostFactor", attribute = "dentWage", type = "Price", mode = "PER_HOUR", Value = ConvertToString(datLohnfaktoren.Lackschad) });

            return parameters;
        }

        /// <summary>
        /// Unlike the labour-cost builder, this returns nothing at all for an absent record.
        /// </summary>
        private static List<ProcedureRelatedParameter> ConvertToSparePartFactor(LohnfaktorenDatData datLohnfaktoren)
        {
            // Id=0 -> kein LohnfaktorenDat vorhanden
            if (null == datLohnfaktoren || 0 == datLohnfaktoren.Id) return new List<ProcedureRelatedParameter>();

            List<ProcedureRelatedParameter> parameters = new List<ProcedureRelatedParameter>();

            // A small-parts surcharge needs two entries: the percent-of-parts model and the rate.
            // Klein_auf 2.5 becomes "2.50".
            if (null != datLohnfaktoren.Klein_auf)
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "SparePartFactor", attribute = "smallSparePartCalculationModel", type = "smallSparePartCalculationModel", Value = "PERCENT_OF_PARTS" });
                parameters.Add(new ProcedureRelatedParameter { factor = "SparePartFactor", attribute = "smallSparePartPercentOfPart", type = "Double", Value = ConvertToString(datLohnfaktoren.Klein_auf) });
            }

            // Uep is sent on its own as the increase or decrease factor.
            if (null != datLohnfaktoren.Uep)
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "SparePartFactor", attribute = "increaseDecrease", type = "Double", Value = ConvertToString(datLohnfaktoren.Uep) });
            }

            return parameters;
        }

        /// <summary>
        /// Repeats the caller's checks, so a direct call with an absent record or no Lack_herst
        /// returns an empty list instead of throwing.
        /// </summary>
        private static List<ProcedureRelatedParameter> ConvertToManufacturerLacquerFactor(LohnfaktorenDatData datLohnfaktoren, string farbe)
        {
            List<ProcedureRelatedParameter> parameters = new List<ProcedureRelatedParameter>();

            if (!(null != datLohnfaktoren && 0 != datLohnfaktoren.Id && null != datLohnfaktoren.Lack_herst)) return parameters;

            // The selected method goes under CalculationFactor, while the rest go under the
            // manufacturer lacquer factor.
            parameters.Add(new ProcedureRelatedParameter { factor = "CalculationFactor", attribute = "selectedLacquerMethod", type = "LacquerMethod", Value = "MANUFACTURER_SPECIFIC" });

            // When Lack_Inkl_Material does not equal 0, Lack_herst is sent as a wage that includes
            // material and Lack_auf is not used. Otherwise wage and material are sent separately.
            if (!datLohnfaktoren.Lack_Inkl_Material.Equals(0))
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "calculationType", type = "LacquerCalculationMode", Value = "WAGE_INCLUSIVE_MATERIAL" });
                parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "wageInclMaterial", type = "Price", mode = "ABSOLUTE", Value = ConvertToString(datLohnfaktoren.Lack_herst) });
                parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "wageInclMaterialMode", type = "LacquerWageMode", Value = "PER_TIME" });
            }
            else
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "calculationType", type = "LacquerCalculationMode", Value = "WAGE_MATERIAL_SEPARATELY" });
                parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "wage", type = "Price", mode = "ABSOLUTE", Value = ConvertToString(datLohnfaktoren.Lack_herst) });
                parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "wageMode", type = "LacquerWageMode", Value = "PER_TIME" });
                // Here Lack_auf is sent as materialFlatRatePercent; the euro and Azt builders send
                // it as materialIndex.
                if (null != datLohnfaktoren.Lack_auf) parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "materialFlatRatePercent", type = "Double", Value = ConvertToString(datLohnfaktoren.Lack_auf) });
            }

            // Time-unit entries for the lacquer factor itself, matching the hour setting sent for
            // the labour factors.
            parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "timeUnit", type = "TimeUnitSystem", Value = "HOUR" });
            parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "timeUnitsPerHour", type = "Integer", Value = "1" });

            // The colour name is only sent when one is given.
            if (!string.IsNullOrEmpty(farbe))
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "ManufacturerLacquerFactor", attribute = "colorName", type = "String", Value = farbe });
            }

            return parameters;
        }

        /// <summary>
        /// Same structure as the manufacturer builder, but it uses Lack_euro, EURO_LACQUER and the
        /// EuroLacquerFactor name.
        /// </summary>
        private static List<ProcedureRelatedParameter> ConvertToEuroLacquerFactor(LohnfaktorenDatData datLohnfaktoren, string farbe)
        {
            List<ProcedureRelatedParameter> parameters = new List<ProcedureRelatedParameter>();

            if (!(null != datLohnfaktoren && 0 != datLohnfaktoren.Id && null != datLohnfaktoren.Lack_euro)) return parameters;

            parameters.Add(new ProcedureRelatedParameter { factor = "CalculationFactor", attribute = "selectedLacquerMethod", type = "LacquerMethod", Value = "EURO_LACQUER" });

            // The same Lack_Inkl_Material test decides between the inclusive and the separate wage
            // entries.
            if (!datLohnfaktoren.Lack_Inkl_Material.Equals(0))
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "calculationType", type = "LacquerCalculationMode", Value = "WAGE_INCLUSIVE_MATERIAL" });
                parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "wageInclMaterial", type = "Price", mode = "ABSOLUTE", Value = ConvertToString(datLohnfaktoren.Lack_euro) });
                parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "wageInclMaterialMode", type = "LacquerWageMode", Value = "PER_TIME" });
            }
            else
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "calculationType", type = "LacquerCalculationMode", Value = "WAGE_MATERIAL_SEPARATELY" });
                parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "wage", type = "Price", mode = "ABSOLUTE", Value = ConvertToString(datLohnfaktoren.Lack_euro) });
                parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "wageMode", type = "LacquerWageMode", Value = "PER_TIME" });
                // Lack_auf is optional; when it is missing, the separate mode is sent without a
                // material value.
                if (null != datLohnfaktoren.Lack_auf) parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "materialIndex", type = "Double", Value = ConvertToString(datLohnfaktoren.Lack_auf) });
            }

            parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "timeUnit", type = "TimeUnitSystem", Value = "HOUR" });
            parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "timeUnitsPerHour", type = "Integer", Value = "1" });

            if (!string.IsNullOrEmpty(farbe))
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "EuroLacquerFactor", attribute = "colorName", type = "String", Value = farbe });
            }

            return parameters;
        }

        /// <summary>
        /// Same structure again, but it uses Lack_Azt, AZT and the AztLacquerFactor name.
        /// </summary>
        private static List<ProcedureRelatedParameter> ConvertToAztLacquerFactor(LohnfaktorenDatData datLohnfaktoren, string farbe)
        {
            List<ProcedureRelatedParameter> parameters = new List<ProcedureRelatedParameter>();

            if (!(null != datLohnfaktoren && 0 != datLohnfaktoren.Id && null != datLohnfaktoren.Lack_Azt)) return parameters;

            parameters.Add(new ProcedureRelatedParameter { factor = "CalculationFactor", attribute = "selectedLacquerMethod", type = "LacquerMethod", Value = "AZT" });

            // Picks the inclusive-material entries when Lack_Inkl_Material does not equal 0, as in
            // the other two lacquer builders.
            if (!datLohnfaktoren.Lack_Inkl_Material.Equals(0))
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "calculationType", type = "LacquerCalculationMode", Value = "WAGE_INCLUSIVE_MATERIAL" });
                parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "wageInclMaterial", type = "Price", mode = "ABSOLUTE", Value = ConvertToString(datLohnfaktoren.Lack_Azt) });
                parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "wageInclMaterialMode", type = "LacquerWageMode", Value = "PER_TIME" });
            }
            else
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "calculationType", type = "LacquerCalculationMode", Value = "WAGE_MATERIAL_SEPARATELY" });
                parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "wage", type = "Price", mode = "ABSOLUTE", Value = ConvertToString(datLohnfaktoren.Lack_Azt) });
                parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "wageMode", type = "LacquerWageMode", Value = "PER_TIME" });
                if (null != datLohnfaktoren.Lack_auf) parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "materialIndex", type = "Double", Value = ConvertToString(datLohnfaktoren.Lack_auf) });
            }

            // The time-unit pair and the optional colour name are sent in both modes.
            parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "timeUnit", type = "TimeUnitSystem", Value = "HOUR" });
            parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "timeUnitsPerHour", type = "Integer", Value = "1" });

            if (!string.IsNullOrEmpty(farbe))
            {
                parameters.Add(new ProcedureRelatedParameter { factor = "AztLacquerFactor", attribute = "colorName", type = "String", Value = farbe });
                
            }
            return parameters;
        }

        /// <summary>
        /// Null gives an empty string; any other value gets exactly two decimals and a dot
        /// separator, whatever the current culture.
        /// </summary>
        private static string ConvertToString(decimal? wert)
        {
            if (null == wert) return string.Empty;
            // The F2 format writes no group separators, so the only possible comma is the decimal
            // one. Under a German culture 45.5 prints as "45,50" and becomes "45.50".
            return wert.Value.ToString("F2").Replace(",", ".");
        }
    }
}
