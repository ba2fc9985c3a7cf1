/*
 * Turns an estimate XML document into the application's vehicle, result, equipment and tyre
 * records, and renders the same kind of XML to HTML through an XSLT file. Each public method
 * parses the XML string again with GetEstimate, hands the typed estimate to a private mapper, and
 * wraps any failure in an Exception that keeps the original as its inner exception. Vehicle
 * mapping is gated by the flags of DatenquelleUebernahmeOptionen. Engine, gearbox, body and trim
 * data are all found through GetItemFromEquipmentList, which picks the first equipment item
 * matching a family code, a family description and an optional sub-family or value prefix. No
 * state is shared between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RensaFenGtmotive.Objects.Estimate;
using RensaFenGtmotive.Objects.Response;
using DorleRix.Data;
using CombiPlusCore;
using LormeMex.Datenquellen;
using LormeMex.Fahrzeug;
using CombiPlusCore.XmlManipulation;
using System.IO;
using System.Reflection;
using System.Xml.Xsl;
using System.Xml;
using System.Xml.XPath;

namespace LormeMex.Gtmotive
{
    /// <summary>
    /// Stateless converter: every member is static, and each call works only on the XML string and
    /// the objects passed in.
    /// </summary>
    public class GtmotiveConverter
    {
        /// <summary>
        /// Compared with estimate.calculated.id in IsCalculated; any other id, including null,
        /// counts as not calculated.
        /// </summary>
        public const string IsCalculatedFlag = "1";

        /// <summary>
        /// Family code and family description texts for the engine item; GetItemFromEquipmentList
        /// compares them case-insensitively against each equipment item.
        /// </summary>
        private const string FamilyMot = "MOT";
        private const string FamilyDescriptonMotor = "MOTOR";
        /// <summary>
        /// Sub-family text that selects the emission standard item among the engine-family items.
        /// </summary>
        private const string SubFamilyDescriptonEmission = "EMISSIONSNORM";
        /// <summary>
        /// Start of the first value node's text that marks the engine item itself; the comparison
        /// is case-sensitive, unlike the family comparisons.
        /// </summary>
        private const string MotorValuePrefix = "MT";
        private const string MotorValuePrefix2 = "MU";

        /// <summary>
        /// Family code and description for the gearbox item; GearPrefixAutomatic and
        /// GearPrefixManuell select between automatic and manual entries.
        /// </summary>
        private const string FamilyCam = "CAM";
        private const string FamilyDescriptonGearType = "GETRIEBE";

        /// <summary>
        /// Family code and description for the body item, used both for the body type text and for
        /// the door count.
        /// </summary>
        private const string FamilyCar = "CAR";
        private const string FamilyDescriptonVehicleType = "KAROSSERIE";

        /// <summary>
        /// Equipment families listed by GetAusstattungen; internal items come before external ones
        /// in the result.
        /// </summary>
        private const string FamilyExternalEquipment = "EEX";
        private const string FamilyInternalEquipment = "EIN";

        private const string GearPrefixManuell = "VM";
        private const string GearPrefixAutomatic = "VA";

        /// <summary>
        /// Family code and description of the trim item whose description becomes the vehicle
        /// subtype.
        /// </summary>
        private const string FamilyAusfuehrung = "ACA";
        private const string FamilyDescriptionAusfuehrung = "AUSFÜHRUNG";

        /// <summary>
        /// Separators that GetIntFromDescripion tries in this order to cut a leading number out of
        /// a description.
        /// </summary>
        private const string IntConversionSpace = " ";
        private const string IntConversionHyphen = "-";
        
        /// <summary>
        /// Unit suffixes removed, case-insensitively, from the first and second engine description
        /// tokens before integer parsing; the kW text is also stored as the power unit.
        /// </summary>
        private const string RemoveCapacity = "CC";
        private const string RemoveEnginePowerKw = "kW";
        private const string EmptyReplacement = "";



        /// <summary>
        /// Loads the XSLT file that sits next to the executing assembly on each call and applies it
        /// to the given XML, returning the output as one string. A missing file or malformed XML
        /// throws directly, because this method is not wrapped like the others.
        /// </summary>
        public static string GetCalculationTextHtml(string responseResultXml)
        {
            string startupPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string xsltPath = Path.Combine(startupPath, "cpp-estimate-de3.xsl");
            string xslt = File.ReadAllText(xsltPath);

            // The true argument turns on XSLT debugging support in XslCompiledTransform.
            XslCompiledTransform xslTransform = new XslCompiledTransform(true);
            XPathDocument document = new XPathDocument(new StringReader(responseResultXml));
            using (StringReader srt = new StringReader(xslt))
            using (XmlTextReader xsltReader = new XmlTextReader(srt))
                xslTransform.Load(xsltReader);

            string htmlString = String.Empty;

            using (var sw = new StringWriter())
            {
                // No argument list is passed, so the stylesheet runs with its own parameter
                // defaults.
                xslTransform.Transform(document, null, sw);
                htmlString = sw.ToString();
            }

            return htmlString;
        }

        /// <summary>
        /// True only when the estimate's calculated id equals IsCalculatedFlag; a missing
        /// calculated element raises an exception that is rethrown wrapped.
        /// </summary>
        public static bool IsCalculated(string gtmotiveEstimateXml)
        {
            try
            {
                estimate estimate = GetEstimate(gtmotiveEstimateXml);

                return estimate.calculated.id == GtmotiveConverter.IsCalculatedFlag;
            }
            catch (Exception ex)
            {
                throw new Exception("Error Converting from estimate-XML", ex);
            }
        }

        /// <summary>
        /// Returns the vehicle produced by SetVehicle, which may be a new instance rather than the
        /// object passed in.
        /// </summary>
        public static FahrzeugData GetFahrzeug(string gtmotiveEstimateXml, FahrzeugData fahrzeug, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            try
            {
                estimate estimate = GetEstimate(gtmotiveEstimateXml);

                fahrzeug = SetVehicle(estimate, fahrzeug, datenquelleUebernahmeOptionen);

                return fahrzeug;
            }
            catch (Exception ex)
            {
                throw new Exception("Error Converting from estimate-XML", ex);
            }
        }

        /// <summary>
        /// Maps only estimate.result; the passed ErgebnisData is reused unless it is null or has Id
        /// 0.
        /// </summary>
        public static ErgebnisData GetErgebnis(string gtmotiveEstimateXml, ErgebnisData ergebnis)
        {
            try
            {
                estimate estimate = GetEstimate(gtmotiveEstimateXml);

                ergebnis = SetErgebnis(estimate.result, ergebnis);

                return ergebnis;
            }
            catch (Exception ex)
            {
                throw new Exception("Error Converting from estimate-XML", ex);
            }
        }

        /// <summary>
        /// A missing vehicleInfo or equipment list gives an empty list, not null.
        /// </summary>
        public static List<string> GetAusstattungen(string gtmotiveEstimateXml)
        {
            try
            {
                estimate estimate = GetEstimate(gtmotiveEstimateXml);

                List<string> result = GetEquipmentPositions(estimate?.vehicleInfo?.equipmentList?.item);

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("Error Converting from estimate-XML", ex);
            }
        }

        /// <summary>
        /// Calls the private overload with the tyres element; a missing element gives an empty
        /// list.
        /// </summary>
        public static List<ReifenData> GetReifen(string gtmotiveEstimateXml)
        {
            try
            {
                estimate estimate = GetEstimate(gtmotiveEstimateXml);

                List<ReifenData> result = GetReifen(estimate?.userData?.tyres);

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("Error Converting from estimate-XML", ex);
            }
        }



        /// <summary>
        /// Deserializes the XML into the estimate type; every public entry point goes through this,
        /// so parse errors surface wrapped in their message.
        /// </summary>
        private static estimate GetEstimate(string responseResultXml)
        {
            return XmlTransformation.TransformationToObject<estimate>(responseResultXml);
        }

        /// <summary>
        /// Copies estimate values into the vehicle only for the groups and fields enabled in the
        /// options. Most fields use the pattern new value ?? old value, so a missing element keeps
        /// what the vehicle already held.
        /// </summary>
        private static FahrzeugData SetVehicle(estimate estimate, FahrzeugData fahrzeug, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            var vehicleInfo = estimate?.vehicleInfo;
            var userData = estimate?.userData;

            try
            {
                // A vehicle with Id 0 is treated as unsaved and replaced by a fresh instance, so
                // none of its values are kept as fallbacks.
                if (fahrzeug == null || fahrzeug.Id == 0)
                {
                    fahrzeug = new FahrzeugData();
                }

                if (datenquelleUebernahmeOptionen.Fahrzeugdaten)
                {
                    if (datenquelleUebernahmeOptionen.Fahrzeugdaten_Identifikationsnummer)
                    {
                        fahrzeug.Fnr = vehicleInfo?.vin?.value ?? fahrzeug.Fnr;
                    }
                    if (datenquelleUebernahmeOptionen.Fahrzeugdaten_AmtlichesKennzeichen)
                    {
                        fahrzeug.Fkz = vehicleInfo?.registrationNumber?.value ?? fahrzeug.Fkz;
                        // The plate without special characters comes from the same source value;
                        // if the helper returns null, the stored value stays.
                        fahrzeug.Fkz_s = FahrzeugFunktionen.GetKennzeichenOhneSonderzeichen(vehicleInfo?.registrationNumber?.value) ?? fahrzeug.Fkz_s;
                    }
                }
                if (datenquelleUebernahmeOptionen.Herstellerdaten)
                {
                    if (datenquelleUebernahmeOptionen.Herstellerdaten_Fahrzeugart)
                    {
                        // The vehicle kind is fixed and not read from the estimate, and the same
                        // text is copied into Fart_dat.
                        fahrzeug.Fart = "PKW";
                        fahrzeug.Fart_dat = fahrzeug.Fart;
                    }
                    if (datenquelleUebernahmeOptionen.Herstellerdaten_Aufbauart)
                    {
                        fahrzeug.Faufbau = GetVehicleTyp(vehicleInfo) ?? fahrzeug.Faufbau;
                    }
                    if (datenquelleUebernahmeOptionen.Herstellerdaten_Hersteller)
                    {
                        fahrzeug.Ffabrikat = vehicleInfo?.make?.value?.value ?? fahrzeug.Ffabrikat;
                        fahrzeug.Ftyp = vehicleInfo?.model?.value?.value ?? fahrzeug.Ftyp;

                        fahrzeug.Funtertyp = GetVehicleSubTyp(vehicleInfo) ?? fahrzeug.Funtertyp;

                        // When useBaseModel is true, the custom make and model overwrite the
                        // values just set, with no null fallback, so customMake and customModel
                        // must then be present.
                        if (vehicleInfo?.useBaseModel != null && vehicleInfo.useBaseModel.value)
                        {
                            fahrzeug.Ffabrikat = vehicleInfo.customMake.value.value;
                            fahrzeug.Ftyp = vehicleInfo.customModel.value.value;
                        }
                    }
                }
                if (datenquelleUebernahmeOptionen.WeitereFahrzeugdaten)
                {
                    if (datenquelleUebernahmeOptionen.Weitere_Farbe)
                    {
                        // The manufacturer paint code wins over the plain colour; if both are
                        // empty, Farbe stays unchanged.
                        if (!String.IsNullOrEmpty(estimate?.userData?.vehicleAttributes?.manufacturerPaintColourCode?.value))
                        {
                            fahrzeug.Farbe = estimate.userData.vehicleAttributes.manufacturerPaintColourCode.value;
                        }
                        else if (!String.IsNullOrEmpty(estimate?.userData?.vehicleAttributes?.colour?.value))
                        {
                            fahrzeug.Farbe = estimate.userData.vehicleAttributes.colour.value;
                        }
                    }
                    if (datenquelleUebernahmeOptionen.Weitere_Zulassungsdaten)
                    {
                        // A missing registration date, or one TryGetDate returns null for, leaves
                        // Ezulass1 as it was.
                        fahrzeug.Ezulass1 = (userData?.vehicleAttributes?.registrationDate?.value.TryGetDate()) ?? fahrzeug.Ezulass1;
                    }
                    if (datenquelleUebernahmeOptionen.Weitere_Tueren)
                    {
                        fahrzeug.Tueren = GetDoors(vehicleInfo) ?? fahrzeug.Tueren;
                    }

                    // Engine, emission and gearbox fields are written whenever the further vehicle
                    // data group is on; SetEngine checks each single flag itself.
                    SetEngine(vehicleInfo, fahrzeug, datenquelleUebernahmeOptionen);
                }

                return fahrzeug;
            }
            catch (Exception ex)
            {
                throw new Exception("Error Converting Vehicle", ex);
            }
        }

        /// <summary>
        /// Takes the labour, parts, paint and other totals plus the tax base from the estimate
        /// result, turning zero or missing values into null. It then derives the gross and VAT
        /// amounts and clears every total and deduction field that the estimate does not supply.
        /// </summary>
        private static ErgebnisData SetErgebnis(estimateResult result, ErgebnisData ergebnis)
        {
            if (ergebnis == null || ergebnis.Id == 0)
            {
                ergebnis = new ErgebnisData();
            }

            ergebnis.Lohn = result?.labourTime != null && result.labourTime.total != 0 ? result.labourTime.total : (decimal?)null;
            ergebnis.Ersatz = result?.parts != null && result.parts.total != 0 ? result.parts.total : (decimal?)null;
            ergebnis.Lack = result?.paint != null && result.paint.total != 0 ? result.paint.total : (decimal?)null;
            ergebnis.Neben = result?.others != null && result.others.total != 0 ? result.others.total : (decimal?)null;
            // Repkon is the net repair cost; the gross and VAT figures below depend on it.
            ergebnis.Repkon = result != null && result.taxBase != 0 ? result.taxBase : (decimal?)null;

            if (ergebnis.Repkon.HasValue)
            {
                // The VAT rate comes from the existing ErgebnisData and is not read from the
                // estimate; a null rate counts as 0, which makes gross equal net.
                decimal mwstProzent = ergebnis.Mwstproz.GetValueOrDefault() / 100;
                // Example: Repkon 1000 with Mwstproz 19 gives 1000 × 1.19 = 1190.00 for Repkob and
                // 190.00 for Repkom. Without a Repkon value both keep their previous contents.
                ergebnis.Repkob = Math.Round((ergebnis.Repkon.Value * (1 + mwstProzent)), 2);
                ergebnis.Repkom = ergebnis.Repkob - ergebnis.Repkon;
            }

            // These fields are cleared so that no values from an earlier import of the same record
            // remain next to the new totals.
            ergebnis.Gesamtn = null;
            ergebnis.Gesamtm = null;
            ergebnis.Gesamtb = null;
            ergebnis.Altteilm = null;
            ergebnis.Lackmaterial = null;
            ergebnis.Lacklohn = null;
            ergebnis.Abzug1n = null;
            ergebnis.Abzug1m = null;
            ergebnis.Abzug1b = null;
            ergebnis.Abzug2n = null;
            ergebnis.Abzug2m = null;
            ergebnis.Abzug2b = null;
            ergebnis.Abzugm1 = null;
            ergebnis.Abzugl1 = null;
            ergebnis.Abzugm2 = null;
            ergebnis.Abzuglo1 = null;
            ergebnis.Abzuglo2 = null;
            ergebnis.Abzugl2 = null;
            ergebnis.Glaslohn = null;
            ergebnis.Glasteile = null;

            return ergebnis;
        }

        /// <summary>
        /// Builds one "Sub-family: Description" line for each internal equipment item, followed by
        /// one for each external item, with both parts in title case through
        /// ConvertStringFirstUpper. Family codes match case-insensitively, and the input order is
        /// kept within each group.
        /// </summary>
        private static List<string> GetEquipmentPositions(estimateVehicleInfoEquipmentListItem[] equipmentList)
        {
            try
            {
                List<string> result = new List<string>();
                // With a null equipment array the null-conditional gives null here, and the null
                // checks below then leave the result empty.
                List<string> internalEquipmentStrings = equipmentList?.Where(x => x.family.ToLower() == FamilyInternalEquipment.ToLower())
                                                                       .Select(x => ConvertStringFirstUpper(x.subFamilyDescription.value) + ": " + ConvertStringFirstUpper(x.description.value)).ToList();
                List<string> externalEquipmentStrings = equipmentList?.Where(x => x.family.ToLower() == FamilyExternalEquipment.ToLower())
                                                                      .Select(x => ConvertStringFirstUpper(x.subFamilyDescription.value) + ": " + ConvertStringFirstUpper(x.description.value)).ToList();

                if (internalEquipmentStrings != null)
                {
                    result.AddRange(internalEquipmentStrings);
                }

                if (externalEquipmentStrings != null)
                {
                    result.AddRange(externalEquipmentStrings);
                }

                return result;
            }
            catch (Exception ex)
            {

                throw new Exception("Error Converting EquipmentPositions", ex);
            }
        }

        /// <summary>
        /// Finds the engine item by family, description and a value prefix of MT or MU, then reads
        /// displacement and power from its space-separated description. The emission standard and
        /// gearbox items are looked up separately, each only when its flag is set.
        /// </summary>
        private static void SetEngine(estimateVehicleInfo estimateVehicleInfo, FahrzeugData fahrzeug,
                                                   DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            var engineItem = GetItemFromEquipmentList(estimateVehicleInfo, FamilyMot, FamilyDescriptonMotor, null, MotorValuePrefix, MotorValuePrefix2);

            if (engineItem != null)
            {
                // Example: a description of "1598CC 85kW" splits into "1598CC" and "85kW", which
                // give Hubraum 1598 and Leistung1 85.
                var spells = engineItem.description.value.Split(' ');

                if (datenquelleUebernahmeOptionen.Weitere_Motorart)
                {
                    fahrzeug.Motor = engineItem.subFamilyDescription.value;
                }

                if (spells.Length >= 1)
                {
                    if (datenquelleUebernahmeOptionen.Weitere_Hubraum)
                    {
                        // The token is lowercased and "cc" is removed before parsing; if it still
                        // is not an integer, Hubraum stays unchanged.
                        if (Int32.TryParse(spells[0].ToLower().Replace(GtmotiveConverter.RemoveCapacity.ToLower(), GtmotiveConverter.EmptyReplacement), out int capacity))
                        {
                            fahrzeug.Hubraum = capacity;
                        }
                    }
                }
                if (spells.Length > 1)
                {
                    if (datenquelleUebernahmeOptionen.Weitere_Leistung)
                    {
                        if (Int32.TryParse(spells[1].ToLower().Replace(GtmotiveConverter.RemoveEnginePowerKw.ToLower(), GtmotiveConverter.EmptyReplacement), out int power))
                        {
                            // Power is stored in the first slot with the unit text in the third,
                            // and the second slot is cleared.
                            fahrzeug.Leistung1 = power;
                            fahrzeug.Leistung2 = null;
                            fahrzeug.Leistung3 = GtmotiveConverter.RemoveEnginePowerKw;
                        }
                    }
                }
            }

            if (datenquelleUebernahmeOptionen.Weitere_Schadstoffklasse)
            {
                // Matched by sub-family text, so this finds the emission item even when it has no
                // engine value prefix.
                var emissionsnormItem = GetItemFromEquipmentList(estimateVehicleInfo, FamilyMot, FamilyDescriptonMotor, SubFamilyDescriptonEmission);

                if (emissionsnormItem != null)
                {
                    fahrzeug.Schadstoff = emissionsnormItem.description.value;
                }
            }

            if (datenquelleUebernahmeOptionen.Weitere_Getriebe)
            {
                // The first item whose value starts with either the automatic or the manual prefix
                // is taken; Gaenge comes from its description and Getriebe from its sub-family
                // text.
                var gearTypeItem = GetItemFromEquipmentList(estimateVehicleInfo, FamilyCam, FamilyDescriptonGearType, null, GearPrefixAutomatic, GearPrefixManuell);

                if (gearTypeItem != null)
                {
                    fahrzeug.Gaenge = GetIntFromDescripion(gearTypeItem);
                    fahrzeug.Getriebe = gearTypeItem.subFamilyDescription.value;
                }
            }
        }

        /// <summary>
        /// Reads the door count from the leading number of the body item's description, or returns
        /// null if there is no body item or no number.
        /// </summary>
        private static int? GetDoors(estimateVehicleInfo estimateVehicleInfo)
        {
            var vehicleTypeItem = GetItemFromEquipmentList(estimateVehicleInfo, FamilyCar, FamilyDescriptonVehicleType);

            if (vehicleTypeItem != null)
            {
                return GetIntFromDescripion(vehicleTypeItem);
            }

            return null;
        }

        /// <summary>
        /// Returns the body item's sub-family text as the body type, or null so that the caller
        /// keeps its old value.
        /// </summary>
        private static string GetVehicleTyp(estimateVehicleInfo estimateVehicleInfo)
        {
            var item = GetItemFromEquipmentList(estimateVehicleInfo, FamilyCar, FamilyDescriptonVehicleType);

            if (item != null)
            {
                return item.subFamilyDescription.value;
            }

            return null;
        }

        /// <summary>
        /// Returns the trim item's description, or null when the item or its description is
        /// missing.
        /// </summary>
        private static string GetVehicleSubTyp(estimateVehicleInfo estimateVehicleInfo)
        {
            var item = GetItemFromEquipmentList(estimateVehicleInfo, FamilyAusfuehrung, FamilyDescriptionAusfuehrung);

            if (item != null && item.description != null)
            {
                return item.description.value;
            }

            return null;
        }

        /// <summary>
        /// Creates up to five tyre records in the fixed order front left, front right, rear right,
        /// rear left and spare. A position is considered only if one of its size, make or wear
        /// elements exists, and AddReifenInListe then drops it if nothing usable was read.
        /// </summary>
        private static List<ReifenData> GetReifen(estimateUserDataTyres tyres)
        {
            if (tyres == null)
            {
                return new List<ReifenData>();
            }

            var reifenList = new List<ReifenData>();

            if (tyres.frontLeftTyreSize != null || tyres.frontLeftTyreMake != null || tyres.frontLeftTyreWear != null)
            {
                ReifenData reifenData = new ReifenData();
                reifenData.Rpos = "v.l.";

                if (tyres.frontLeftTyreSize != null) reifenData.Rdim = tyres.frontLeftTyreSize.value;
                if (tyres.frontLeftTyreMake != null) reifenData.Rfabr = tyres.frontLeftTyreMake.value;
                // Wear is parsed with Decimal.TryParse under the current culture; text that cannot
                // be parsed leaves Rprof unset, and it is not an error.
                if (tyres.frontLeftTyreWear != null && Decimal.TryParse(tyres.frontLeftTyreWear.value, out decimal wear)) reifenData.Rprof = wear;

                AddReifenInListe(reifenList, reifenData);
            }
            if (tyres.frontRightTyreSize != null || tyres.frontRightTyreMake != null || tyres.frontRightTyreWear != null)
            {
                ReifenData reifenData = new ReifenData();
                reifenData.Rpos = "v.r.";

                if (tyres.frontRightTyreSize != null) reifenData.Rdim = tyres.frontRightTyreSize.value;
                if (tyres.frontRightTyreMake != null) reifenData.Rfabr = tyres.frontRightTyreMake.value;
                if (tyres.frontRightTyreWear != null && Decimal.TryParse(tyres.frontRightTyreWear.value, out decimal wear)) reifenData.Rprof = wear;

                AddReifenInListe(reifenList, reifenData);
            }
            if (tyres.rearRightTyreSize != null || tyres.rearRightTyreMake != null || tyres.rearRightTyreWear != null)
            {
                ReifenData reifenData = new ReifenData();
                reifenData.Rpos = "h.r.";

                if (tyres.rearRightTyreSize != null) reifenData.Rdim = tyres.rearRightTyreSize.value;
                if (tyres.rearRightTyreMake != null) reifenData.Rfabr = tyres.rearRightTyreMake.value;
                if (tyres.rearRightTyreWear != null && Decimal.TryParse(tyres.rearRightTyreWear.value, out decimal wear)) reifenData.Rprof = wear;

                AddReifenInListe(reifenList, reifenData);
            }
            if (tyres.rearLeftTyreSize != null || tyres.rearLeftTyreMake != null || tyres.rearLeftTyreWear != null)
            {
                ReifenData reifenData = new ReifenData();
                reifenData.Rpos = "h.l.";

                if (tyres.rearLeftTyreSize != null) reifenData.Rdim = tyres.rearLeftTyreSize.value;
                if (tyres.rearLeftTyreMake != null) reifenData.Rfabr = tyres.rearLeftTyreMake.value;
                if (tyres.rearLeftTyreWear != null && Decimal.TryParse(tyres.rearLeftTyreWear.value, out decimal wear)) reifenData.Rprof = wear;

                AddReifenInListe(reifenList, reifenData);
            }
            if (tyres.spareTyreSize != null || tyres.spareTyreMake != null || tyres.spareTyreWear != null)
            {
                ReifenData reifenData = new ReifenData();
                reifenData.Rpos = "Res.";

                if (tyres.spareTyreSize != null) reifenData.Rdim = tyres.spareTyreSize.value;
                if (tyres.spareTyreMake != null) reifenData.Rfabr = tyres.spareTyreMake.value;
                if (tyres.spareTyreWear != null && Decimal.TryParse(tyres.spareTyreWear.value, out decimal wear)) reifenData.Rprof = wear;

                AddReifenInListe(reifenList, reifenData);
            }

            return reifenList;
        }

        /// <summary>
        /// Adds the tyre only when it has a non-empty dimension, a non-empty make or a wear value,
        /// so positions that had only empty elements are left out.
        /// </summary>
        private static void AddReifenInListe(List<ReifenData> reifenListe, ReifenData reifen)
        {
            if (!String.IsNullOrEmpty(reifen.Rdim) || !String.IsNullOrEmpty(reifen.Rfabr) || reifen.Rprof != null) reifenListe.Add(reifen);
        }

        /// <summary>
        /// Returns the first equipment item whose family code and family description match
        /// case-insensitively, or null if none matches or the list is missing. When a sub-family
        /// description is given it must match as well; otherwise, if prefixes are given, the text
        /// of the item's first value node must start with valuePrefix or valuePrefix2.
        /// </summary>
        private static estimateVehicleInfoEquipmentListItem GetItemFromEquipmentList(estimateVehicleInfo estimateVehicleInfo, string familyCode,
                                                                                     string familyDescription, string subFamilyDescription = null, string valuePrefix = null, string valuePrefix2 = null)
        {
            estimateVehicleInfoEquipmentListItem[] equipmentItems = estimateVehicleInfo?.equipmentList?.item;
            estimateVehicleInfoEquipmentListItem result = new estimateVehicleInfoEquipmentListItem();

            if (subFamilyDescription != null)
            {
                // A sub-family description takes precedence over any value prefixes, which are
                // then ignored.
                result = equipmentItems?.FirstOrDefault(x => x.family.ToLower() ==
                                                                  familyCode.ToLower() &&
                                                                  x.familyDescription.value.ToLower() ==
                                                                  familyDescription.ToLower() &&
                                                                  x.subFamilyDescription.value.ToLower() ==
                                                                  subFamilyDescription.ToLower());
            }
            else if (valuePrefix != null && valuePrefix2 == null)
            {
                result = equipmentItems?.FirstOrDefault(
                    x => (x.family.ToLower() == familyCode.ToLower() &&
                        x.familyDescription.value.ToLower() == familyDescription.ToLower())
                        && (x.value?.FirstOrDefault()?.InnerText.StartsWith(valuePrefix) ?? false));
            }
            else if (valuePrefix != null && valuePrefix2 != null)
            {
                result = equipmentItems?.FirstOrDefault(
                    x => (x.family.ToLower() == familyCode.ToLower() &&
                        x.familyDescription.value.ToLower() == familyDescription.ToLower())
                        && ((x.value?.FirstOrDefault()?.InnerText.StartsWith(valuePrefix) ?? false)
                        || (x.value?.FirstOrDefault()?.InnerText.StartsWith(valuePrefix2) ?? false)));
            }
            else
            {
                // With no sub-family and no prefix, the first item of the family is returned, so
                // item order in the XML decides which one is used.
                result = equipmentItems?.FirstOrDefault(x => x.family.ToLower() ==
                                                                  familyCode.ToLower() &&
                                                                  x.familyDescription.value.ToLower() ==
                                                                  familyDescription.ToLower());
            }

            return result;
        }

        /// <summary>
        /// Title-cases each space-separated word and joins the words with single spaces; for
        /// example "LEDER  SITZE" becomes "Leder Sitze". Null or empty input returns an empty
        /// string.
        /// </summary>
        private static string ConvertStringFirstUpper(string toConvert)
        {
            string result = String.Empty;

            if (!String.IsNullOrEmpty(toConvert))
            {
                string[] toConvertArray = toConvert.Split(' ');

                foreach (string s in toConvertArray)
                {
                    // Empty pieces from repeated spaces are skipped, which collapses runs of
                    // spaces into one.
                    if (s.Length > 0)
                    {
                        result += s.Substring(0, 1).ToUpper() + (s.Length > 1 ? s.Substring(1).ToLower() : GtmotiveConverter.EmptyReplacement) + " ";
                    }
                }
            }
            return result.Trim();
        }

        /// <summary>
        /// Returns the integer before the first space of the item's description or, failing that,
        /// before the first hyphen; for example "5 doors" gives 5 and "4-door" gives 4. It returns
        /// null when neither piece parses or the description is empty.
        /// </summary>
        private static int? GetIntFromDescripion(estimateVehicleInfoEquipmentListItem estimateVehicleInfoEquipmentListItem)
        {
            if (!String.IsNullOrEmpty(estimateVehicleInfoEquipmentListItem?.description?.value))
            {
                string[] spells = estimateVehicleInfoEquipmentListItem.description.value.Split(Convert.ToChar(GtmotiveConverter.IntConversionSpace));

                if (Int32.TryParse(spells[0], out int toConvert))
                {
                    return toConvert;
                }
                else
                {
                    // The hyphen split runs on the full description again, not on the first
                    // space-separated piece.
                    spells = estimateVehicleInfoEquipmentListItem.description.value.Split(Convert.ToChar(GtmotiveConverter.IntConversionHyphen));

                    if (Int32.TryParse(spells[0], out toConvert))
                    {
                        return toConvert;
                    }
                }
            }

            return null;
        }


    }
}
