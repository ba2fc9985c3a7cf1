/*
 * Translates between the local report records (report header, vehicle, result figures, addresses,
 * tyres and notes) and the case DTOs of the remote API, in both directions. Outbound, ToCaseDto
 * assembles a CaseDto by calling the vehicle, appointment, contact, calculation, valuation and
 * tyre helpers, and ToJsonPatchString later flattens a CaseDto into JSON Patch "add" operations
 * through reflection. Inbound, ToGutachten, ToFahrzeug, the two ToErgebnis overloads, ToAddress,
 * ToReifen and ToNotes write DTO values onto new or caller-supplied records. Every enum id, name
 * and description lookup goes through the one _enumFactory built in the constructor, so an
 * instance needs a non-empty enum collection.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using CombiPlusCore;
using CombiPlusCore.JsonManipulation;
using DorleRix.Data;
using DorleRix.Constants;
using DorleRix.Enums;
using RensaFenApiSolleren.ApiSolleren.Entities.Enums;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;

namespace LormeMex.SollerenApi
{
    /// <summary>
    /// Apart from the enum factory the converter holds no state: no method reassigns _enumFactory,
    /// and each conversion works only on its arguments. Call order matters only where two inbound
    /// methods write the same field of one ErgebnisData, such as Wwertb, which both ToErgebnis
    /// overloads set.
    /// </summary>
    internal class SollerenApiConverter
    {
        /// <summary>
        /// Resolves enum ids, names and descriptions against the collection given to the
        /// constructor. Callers in this class treat a zero or null result as "not found", for
        /// example AddToContactCommunications skips a zero id and ToContactsDto turns a null id
        /// into 0 and then adds no main contact type.
        /// </summary>
        private SollerenApiEnumFactory _enumFactory;

        /// <summary>
        /// Creates the enum factory once from the collection. A null collection, a null Enums list
        /// and an empty list are all rejected with ArgumentNullException, so every instance starts
        /// with at least one enum entry to look ids up in.
        /// </summary>
        public SollerenApiConverter(EnumCollectionDto enumCollection)
        {
            if (enumCollection?.Enums == null || enumCollection.Enums.Count == 0)
            {
                throw new ArgumentNullException(nameof(enumCollection));
            }

            _enumFactory = new SollerenApiEnumFactory(enumCollection);
        }

        /// <summary>
        /// Builds the outbound CaseDto from the report and its related records. Only gutachten is
        /// null-checked and yields null; fahrzeug, ergebnis, schadenArt, textListe, settings and
        /// user are dereferenced directly in the initializer, so callers must pass them non-null.
        /// versicherung, the user and agency ids, the address and tyre lists and the case type list
        /// may be null. Fields the initializer can't fill in one expression (currency, order date,
        /// case type, handling type, contact interaction, damage category and kind, tyres) are set
        /// after it, in that order.
        /// </summary>
        internal CaseDto ToCaseDto(
            GutachtenData gutachten,
            FahrzeugData fahrzeug,
            ErgebnisData ergebnis,
            VersicherungData versicherung,
            int? sollerenSachverstaendigeId,
            int? sollerenSachbearbeiterId,
            int? sollerenBesichtiger,
            int? sollerenBesichtiger2,
            SchadenartenData schadenArt,
            GutachtenArtData vorgangsArt,
            GutachtenTypData gutachtenTyp,
            List<LongTextData> textListe,
            UserData user,
            int? sollerenFilialeId,
            List<ReifenData> reifenListe,
            EinstellungData settings,
            List<GutachtenAdresseData> adresseCPP,
            List<CaseTypeDto> sollerenCaseTypes,
            BesKontaktData besKontaktText)
        {
            if (gutachten == null)
            {
                return null;
            }

            var caseDto = new CaseDto()
            {
                VehicleImages = null,
                InsurantVehicle = ToVehicleDto(fahrzeug, textListe, settings),
                CaseNumber = gutachten.GuNummer,
                DamageDate = gutachten.Scdatum,
                Appointments = ToAppoinments(gutachten, settings, sollerenBesichtiger, sollerenBesichtiger2, adresseCPP),
                DamageNumber = gutachten.SchadenNr,
                ServiceNumber = null,
                ExpertiseDate = gutachten.GuDatum,
                AgencyId = sollerenFilialeId,
                ExpertUserId = sollerenSachverstaendigeId,
                InsurancePolicyNumber = gutachten.VersicherungsNr,
                Contacts = ToContactsDto(adresseCPP),
                DamageCategoryId = _enumFactory.GetId("DamageCategory", schadenArt.Name),
                ResidualValue = ergebnis.Rwertb,
                Vat = ergebnis.Mwstproz,
                Damages = textListe.Find(match => match.Gkz == LongTextKennzeichen.Schaden.ToString("G") && match.Zeile == 1)?.Ltext,
                DamageLabel = "Schadenbeschreibung",
                UnrepairedPreviousDamages = textListe.Find(match => match.Gkz == LongTextKennzeichen.Freitext.ToString("G") && match.Zeile == 4)?.Ltext,
                UnrepairedPreviousDamageLabel = string.IsNullOrEmpty(fahrzeug.Taltschaden) ? settings.Titel_Altschaeden : fahrzeug.Taltschaden,
                RepairedPreviousDamages = textListe.Find(match => match.Gkz == LongTextKennzeichen.Freitext.ToString("G") && match.Zeile == 3)?.Ltext,
                RepairedPreviousDamageLabel = string.IsNullOrEmpty(fahrzeug.Tvorschaden) ? settings.Titel_Vorschaeden : fahrzeug.Tvorschaden,
                RemarksLabel = string.IsNullOrEmpty(fahrzeug.Tbemerk) ? settings.Titel_Bemerkung : fahrzeug.Tbemerk,
                Remarks = textListe.Find(match => match.Gkz == LongTextKennzeichen.Freitext.ToString("G") && match.Zeile == 5)?.Ltext,
                DamageImage = textListe.Find(match => match.Gkz == LongTextKennzeichen.Freitext.ToString("G") && match.Zeile == 11)?.Ltext,
                Plausibility = textListe.Find(match => match.Gkz == LongTextKennzeichen.Freitext.ToString("G") && match.Zeile == 12)?.Ltext,
                Evaluation = textListe.Find(match => match.Gkz == LongTextKennzeichen.Freitext.ToString("G") && match.Zeile == 13)?.Ltext,
                PreviousDamages = textListe.Find(match => match.Gkz == LongTextKennzeichen.Freitext.ToString("G") && match.Zeile == 14)?.Ltext,
                Roadworthy = textListe.Find(match => match.Gkz == LongTextKennzeichen.Freitext.ToString("G") && match.Zeile == 15)?.Ltext,
                IdExternalSystem = gutachten.GutachtenId,
                ClerkUserId = sollerenSachbearbeiterId,
                Client = gutachten.Aerteiler,
                OrderChannel = gutachten.Aweg,
                ResultCalculation = GetCalculation(ergebnis),
                Valuation = GetValuation(ergebnis, versicherung, settings),
                Subject = gutachten.Gbetreff,
                Heading = gutachten.Guber,
                InsuranceCompanyNumber = GetVuNummer(gutachten, versicherung),
                CreatedByUsername = user.Name,
                ExternalCaseTypeId = gutachten.Gtyp_id
            };

            //find currency 
            caseDto.CurrencyId = _enumFactory.GetId("Currency", "€");

            //Order Created date
            DateTime orderCreateDate = gutachten.Adatum;
            // The order timestamp combines the calendar date of Adatum with the hour, minute and
            // second of Auhrzeit, dropping milliseconds. When Auhrzeit is null the full Adatum
            // value, including its own time of day, is sent unchanged. ToGutachten stores the same
            // order timestamp in both fields, so a round trip keeps date and time to the second.
            if (gutachten.Auhrzeit != null)
            {
                orderCreateDate = new DateTime(orderCreateDate.Year, orderCreateDate.Month, orderCreateDate.Day, gutachten.Auhrzeit.Value.Hour, gutachten.Auhrzeit.Value.Minute, gutachten.Auhrzeit.Value.Second);
            }
            caseDto.OrderDate = orderCreateDate;

            // The case type is matched by exact name against the supplied list: with Ssh 0 the
            // name of vorgangsArt is used, with a positive Ssh the name of gutachtenTyp. A null or
            // empty list, a negative Ssh or an empty name leaves CaseTypeId unset, and vorgangsArt
            // or gutachtenTyp is only read on its own branch.
            if (sollerenCaseTypes != null && sollerenCaseTypes.Any())
            {
                if (gutachten.Ssh == 0 && !string.IsNullOrEmpty(vorgangsArt.Name))
                {
                    // A name without a match falls back to a freshly constructed CaseTypeDto, so
                    // CaseTypeId then receives that type's default Id instead of the lookup
                    // throwing on null.
                    caseDto.CaseTypeId = (sollerenCaseTypes.Find(match => match.Name == vorgangsArt.Name) ?? new CaseTypeDto()).Id;
                }
                else if (gutachten.Ssh > 0 && !string.IsNullOrEmpty(gutachtenTyp.Name))
                {
                    caseDto.CaseTypeId = (sollerenCaseTypes.Find(match => match.Name == gutachtenTyp.Name) ?? new CaseTypeDto()).Id;
                }
            }

            // Only Aktenlage 1 sets a handling type, resolved by enum name through GetIdFromName
            // rather than GetId as most lookups in this method; any other value leaves
            // HandlingTypeId as the initializer left it.
            if (gutachten.Aktenlage == 1)
            {
                caseDto.HandlingTypeId = _enumFactory.GetIdFromName("HandlingType", "Documents");          
            }            

            // A contact date produces exactly one CaseInteractionDto whose Result starts with the
            // Name text and then appends Text1 and Text2, each on its own line and only when
            // non-empty. For example Name "X", an empty Text1 and Text2 "Y" give "X", a newline,
            // then "Y". besKontaktText is read only here, so it must be non-null whenever Kdatum
            // is set.
            if (gutachten.Kdatum != null)
            {
                CaseInteractionDto besKontakt = new()
                {
                    InteractionDate = gutachten.Kdatum,
                    Result = besKontaktText.Name
                };

                if (!string.IsNullOrEmpty(besKontaktText.Text1))
                {
                    besKontakt.Result = besKontakt.Result + Environment.NewLine + besKontaktText.Text1;
                }

                if (!string.IsNullOrEmpty(besKontaktText.Text2))
                {
                    besKontakt.Result = besKontakt.Result + Environment.NewLine + besKontaktText.Text2;
                }

                caseDto.CaseInteractions = new List<CaseInteractionDto>() { besKontakt };
            }

            // The damage category and damage kind ids are looked up by the first three characters
            // of the stored text, so a non-empty Gsparte or Gscart shorter than three characters
            // makes Substring throw ArgumentOutOfRangeException. Empty or null texts skip the
            // lookup and leave the ids unset.
            if (!string.IsNullOrEmpty(gutachten.Gsparte))
            {
                caseDto.GdvDamageCategoryId = _enumFactory.GetIdFromKey("GdvDamageCategory", gutachten.Gsparte.Substring(0, 3));
            }
            if (!string.IsNullOrEmpty(gutachten.Gscart))
            {
                caseDto.GdvDamageKindId = _enumFactory.GetIdFromKey("GdvDamageKind", gutachten.Gscart.Substring(0, 3));
            }

            // ToTyres returns null for a null or empty list, so tyres are attached only when at
            // least one exists. A VehicleDto is created when the case has none so the tyres have a
            // vehicle to hang on; existing vehicle data is kept and only Tyres is replaced.
            var tyres = ToTyres(reifenListe);
            if (tyres != null)
            {
                if (caseDto.InsurantVehicle == null)
                {
                    caseDto.InsurantVehicle = new VehicleDto();
                }

                caseDto.InsurantVehicle.Tyres = tyres;
            }

            return caseDto;
        }
        /// <summary>
        /// Produces up to two inspection appointments, one per set date (Bdatum and B2datum),
        /// sharing one appointment type id and using the report number as title and the matching
        /// inspector id as user. Returns null when the report is null or both dates are null,
        /// otherwise a list with one or two entries in that order. settings must be non-null
        /// whenever a date is set because the duration is read from it.
        /// </summary>
        internal List<AppointmentDto> ToAppoinments(GutachtenData gutachten, EinstellungData settings, int? sollerenBesichtiger, int? sollerenBesichtiger2, List<GutachtenAdresseData> adresseCPP)
        {
            if ((gutachten?.Bdatum == null)
                && (gutachten?.B2datum == null))
            {
                return null;
            }

            // Each location comes from the first address whose Ort is non-empty and whose Adr_id
            // is the first or second inspection-location kind. A null address list is treated as
            // empty, and when no address matches an empty GutachtenAdresseData is used, so reading
            // Besichtigungsort below yields null instead of throwing.
            var dataAdr6 = (adresseCPP ?? new List<GutachtenAdresseData>()).Find(match => !string.IsNullOrEmpty(match.Ort) && match.Adr_id.Equals(GutachtenAdressArtConstants.Besichtigungsort)) ?? new GutachtenAdresseData();
            var dataAdr12 = (adresseCPP ?? new List<GutachtenAdresseData>()).Find(match => !string.IsNullOrEmpty(match.Ort) && match.Adr_id.Equals(GutachtenAdressArtConstants.Besichtigungsort2)) ?? new GutachtenAdresseData();
            var vehicleLocation = dataAdr6.Besichtigungsort;
            // An empty or null location text is replaced by the fixed German phrase, so Location
            // is never empty in a sent appointment; the second location gets the same treatment
            // below.
            if (string.IsNullOrEmpty(vehicleLocation))
            {
                vehicleLocation = "Kein Besichtigungsort angegeben";
            }

            var vehicleLocation2 = dataAdr12.Besichtigungsort;

            if (string.IsNullOrEmpty(vehicleLocation2))
            {
                vehicleLocation2 = "Kein Besichtigungsort angegeben";
            }

            var findAppointments = new List<AppointmentDto>();

            // The appointment type is resolved once and shared by both appointments, so both carry
            // the same type id even when only one date is set.
            var appointmentTypeId = _enumFactory.GetId("AppointmentType", "Besichtigung");
            if (gutachten.Bdatum != null)
            {
                AppointmentDto locBesichtigung = new AppointmentDto()
                {
                    AppointmentTypeId = appointmentTypeId,
                    Attendee = gutachten.Beisein1,
                    Location = vehicleLocation,
                    Start = gutachten.Bdatum,
                    Title = gutachten.GuNummer,
                    UserId = sollerenBesichtiger,
                };

                // When the configured standard duration is positive, End is Start plus that many
                // minutes: a setting of 45 gives an end 45 minutes after the start. Zero or a
                // negative setting leaves End null and the appointment open-ended.
                if (settings.SollerenApiStandardbesichtigungsdauer > 0 && locBesichtigung.Start != null)
                {
                    locBesichtigung.End = locBesichtigung.Start.Value.AddMinutes(settings.SollerenApiStandardbesichtigungsdauer);
                }

                findAppointments.Add(locBesichtigung);
            }

            if (gutachten.B2datum != null)
            {
                AppointmentDto locBesichtigung2 = new AppointmentDto()
                {
                    AppointmentTypeId = appointmentTypeId,
                    Attendee = gutachten.Beisein2,
                    Location = vehicleLocation2,
                    Start = gutachten.B2datum,
                    Title = gutachten.GuNummer,
                    UserId = sollerenBesichtiger2,
                };

                // Same end-time rule as the first appointment, using the same duration setting, so
                // both appointments always have the same length when one is set.
                if (settings.SollerenApiStandardbesichtigungsdauer > 0 && locBesichtigung2.Start != null)
                {
                    locBesichtigung2.End = locBesichtigung2.Start.Value.AddMinutes(settings.SollerenApiStandardbesichtigungsdauer);
                }

                findAppointments.Add(locBesichtigung2);
            }

            return findAppointments;
        }
        /// <summary>
        /// Maps the result record's replacement, salvage, modification, disposal, dealer purchase,
        /// dealer sales and original-price figures, repair and replacement durations, loss-of-use
        /// and rental data onto a ValuationDto, resolving the text fields to enum ids. Returns null
        /// for a null ergebnis. settings must be non-null because its differential tax setting is
        /// parsed on every call, while versicherung may be null.
        /// </summary>
        private ValuationDto GetValuation(ErgebnisData ergebnis, VersicherungData versicherung, EinstellungData settings)
        {
            if (ergebnis == null)
            {
                return null;
            }

            // The taxation type is derived from the same replacement-value text that is also sent
            // as a gross text type id, so one Wtext can fill both ids.
            var taxationType = GetTaxationType(ergebnis.Wtext);

            // The configured differential tax percentage is parsed as a whole number; an
            // unparsable or null value counts as 0. For example "12" gives 12, while "12.5" or
            // "abc" gives 0, which the initializer then sends as null.
            if (!int.TryParse(settings.Ergebnis_DiffstProz, out var diffstProz))
            {
                diffstProz = 0;
            }

            // DifferentialTaxation takes the first non-null of the result's own percentage, the
            // insurer's percentage and the configured one, where a configured 0 becomes null; with
            // result null, insurer 19 and setting "12" the value is 19. The taxation type id is
            // null for TaxationType.None and otherwise the enum's numeric value. Durations are
            // converted to decimal, null staying null, and empty loss-of-use or rental group texts
            // give null ids without any lookup.
            ValuationDto locValuation = new()
            {
                ReplacementValueTaxationTypeId = taxationType == TaxationType.None ? null : (int)taxationType,
                DifferentialTaxation = ergebnis.Diffstproz ?? versicherung?.Diffstproz ?? (diffstProz == 0 ? null : (decimal?)diffstProz),
                ReplacementValueGrossTextTypeId = _enumFactory.GetId("ReplacementValueGrossTextType", ergebnis.Wtext),
                ReplacementValueNet = ergebnis.Wwertn,
                ReplacementValueGross = ergebnis.Wwertb,
                SalvageValueTextTypeId = _enumFactory.GetId("SalvageValueTextType", ergebnis.Rtext),
                SalvageValueNet = ergebnis.Rwertn,
                SalvageValueGross = ergebnis.Rwertb,
                CostOfModificationNet = ergebnis.Umbaun,
                CostOfModificationGross = ergebnis.Umbaub,
                CostOfDisposalNet = ergebnis.Swertn,
                CostOfDisposalGross = ergebnis.Swertb,
                DealerPurchaseValueNet = ergebnis.Ewertn,
                DealerPurchaseValueGross = ergebnis.Ewertb,
                DealerSalesValueNet = ergebnis.Vwertn,
                DealerSalesValueGross = ergebnis.Vwertb,
                OriginalPriceNet = ergebnis.Nwertn,
                OriginalPriceGross = ergebnis.Nwertb,
                DurationOfRepairFrom = ergebnis.Rdauer1 == null ? null : Convert.ToDecimal(ergebnis.Rdauer1),
                DurationOfRepairTo = ergebnis.Rdauer2 == null ? null : Convert.ToDecimal(ergebnis.Rdauer2),
                DurationOfReplacementFrom = ergebnis.Wdauer1 == null ? null : Convert.ToDecimal(ergebnis.Wdauer1),
                DurationOfReplacementTo = ergebnis.Wdauer2 == null ? null : Convert.ToDecimal(ergebnis.Wdauer2),
                LossOfUseTypeId = string.IsNullOrEmpty(ergebnis.Nagruppe) ? null : _enumFactory.GetId("LossOfUseType", ergebnis.Nagruppe),
                LossOfUseValue = ergebnis.Nausfall,
                LossOfUseNotes = ergebnis.Natext,
                RentalCarTypeId = string.IsNullOrEmpty(ergebnis.MietGruppe) ? null : ergebnis.MietGruppe.TryGetInt(),
                CostOfRentalCar = ergebnis.MietAusfall,
                RoadSafetyType = ergebnis.Verkehrs,
                ValuationType = ergebnis.Beurteil,
                ValuationInfoId = _enumFactory.GetId("ValuationInfo", ergebnis.Fiktiv),
                PlausibilityRatingId = _enumFactory.GetId("Plausibility", ergebnis.Vuplausibel)
            };

            return locValuation;
        }
        /// <summary>
        /// Classifies the replacement-value text by substring after ToLower, checking "regel"
        /// first, then "differenz", then "neutral"; a text containing both "regel" and "differenz"
        /// therefore counts as Regular. Null, empty or unmatched text gives None, which
        /// GetValuation turns into a null taxation type id.
        /// </summary>
        private TaxationType GetTaxationType(string wiederbeschaffungwertText)
        {
            if (string.IsNullOrEmpty(wiederbeschaffungwertText))
                return TaxationType.None;
            else if (wiederbeschaffungwertText.ToLower().Contains("regel"))
                return TaxationType.Regular;
            else if (wiederbeschaffungwertText.ToLower().Contains("differenz"))
                return TaxationType.Differential;
            else if (wiederbeschaffungwertText.ToLower().Contains("neutral"))
                return TaxationType.Neutral;
            else
                return TaxationType.None;
        }
        /// <summary>
        /// Copies the repair-cost breakdown, material, wage and paint deductions, deduction totals,
        /// estimated repair cost, reduction value, betterment, deductible, VAT parts and emergency
        /// repair figures from the result record, resolving the three text fields to enum ids.
        /// Returns null for a null ergebnis. AmountPaidOut is filled from Wwertb, the same field
        /// GetValuation sends as ReplacementValueGross.
        /// </summary>
        private CalculationDto GetCalculation(ErgebnisData ergebnis)
        {
            if (ergebnis == null)
            {
                return null;
            }
            var ergebnisCalculation = new CalculationDto()
            {
                SparePartsCosts = ergebnis.Ersatz,
                WageSum = ergebnis.Lohn,
                PaintSum = ergebnis.Lack,
                AdditionalCosts = ergebnis.Neben,
                CostOfRepairNet = ergebnis.Repkon,
                CostOfRepairGross = ergebnis.Repkob,
                OldPartsTax = ergebnis.Altteilm,
                MaterialReduction = ergebnis.Abzugm1,
                MaterialReductionPercent = ergebnis.Abzugm2,
                WageReduction = ergebnis.Abzuglo1,
                WageReductionPercent = ergebnis.Abzuglo2,
                PaintReduction = ergebnis.Abzugl1,
                PaintReductionPercent = ergebnis.Abzugl2,
                NfaReductionNet = ergebnis.Abzug1n,
                NfaReductionGross = ergebnis.Abzug1b,
                PreviousDamagesReductionNet = ergebnis.Abzug2n,
                PreviousDamagesReductionGross = ergebnis.Abzug2b,
                SumReductionNet = ergebnis.Gesamtn,
                SumReductionGross = ergebnis.Gesamtb,
                EstimatedCostOfRepairNet = ergebnis.Repkoca,
                EstimatedCostOfRepairGross = ergebnis.Repkocab,
                ReductionValue = ergebnis.Mwert,
                ReductionValueTextTypeId = _enumFactory.GetId("ReductionValueTextType", ergebnis.Mtext),
                Betterment = ergebnis.WvbWert,
                BettermentTextTypeId = _enumFactory.GetId("BettermentTextType", ergebnis.WvbText),
                Deductible = ergebnis.Selbstbet,
                DeductibleChoiceTextTypeId = _enumFactory.GetId("DeductionTextType", ergebnis.TextSelbstBet),
                AmountPaidOut = ergebnis.Wwertb,
                CostOfRepairVat = ergebnis.Repkom,
                PreviousDamagesReductionVat = ergebnis.Abzug2m,
                SumReductionVat = ergebnis.Gesamtm,
                CostOfEmergencyRepairNet = ergebnis.Notkon,
                CostOfEmergencyRepairGross = ergebnis.Notkob,
                AdditionalFields = GetListAdditionalFieldValue(ergebnis),
            };
            return ergebnisCalculation;
        }

        /// <summary>
        /// Turns the three fixed extra-field slots F1 to F3 into a list, adding a slot when its
        /// text is non-empty or any of its net, VAT or gross values is set. Empty slots are skipped
        /// rather than kept as blanks, so with F1 empty and F2 filled the list holds one entry,
        /// which ToErgebnis writes back into slot F1.
        /// </summary>
        private List<AdditionalCalculationFieldsDto> GetListAdditionalFieldValue(ErgebnisData ergebnis)
        {
            if (ergebnis == null)
            {
                return null;
            }

            List<AdditionalCalculationFieldsDto> locList = new();
            if (!string.IsNullOrEmpty(ergebnis.F1wert) || ergebnis.F1netto.HasValue || ergebnis.F1mwst.HasValue || ergebnis.F1brutto.HasValue)
            {
                locList.Add(new AdditionalCalculationFieldsDto()
                {
                    Text = ergebnis.F1wert,
                    Total = ergebnis.F1netto,
                    TotalVat = ergebnis.F1mwst,
                    TotalGross = ergebnis.F1brutto
                });
            }

            if (!string.IsNullOrEmpty(ergebnis.F2wert) || ergebnis.F2netto.HasValue || ergebnis.F2mwst.HasValue || ergebnis.F2brutto.HasValue)
            {
                locList.Add(new AdditionalCalculationFieldsDto()
                {
                    Text = ergebnis.F2wert,
                    Total = ergebnis.F2netto,
                    TotalVat = ergebnis.F2mwst,
                    TotalGross = ergebnis.F2brutto
                });
            }

            if (!string.IsNullOrEmpty(ergebnis.F3wert) || ergebnis.F3netto.HasValue || ergebnis.F3mwst.HasValue || ergebnis.F3brutto.HasValue)
            {
                locList.Add(new AdditionalCalculationFieldsDto()
                {
                    Text = ergebnis.F3wert,
                    Total = ergebnis.F3netto,
                    TotalVat = ergebnis.F3mwst,
                    TotalGross = ergebnis.F3brutto
                });
            }

            // Returns null instead of an empty list when no slot is filled, so AdditionalFields
            // stays null on the calculation DTO.
            return locList.Count > 0 ? locList : null;
        }

        /// <summary>
        /// Creates a new report record from a case with identity and header fields only. A missing
        /// expertise or order date falls back to DateTime.Now; Adatum and Auhrzeit both receive the
        /// same full order timestamp, which ToCaseDto later splits into date and time of day. The
        /// case number goes into both GuNummer and CMONLINENR, and the remote case id into Cm_id.
        /// </summary>
        internal GutachtenData ToGutachten(CaseDto caseDto)
        {
            if (caseDto == null)
            {
                return null;
            }

            GutachtenData gutachten = new GutachtenData()
            {
                Cm_id = caseDto.Id,
                GuNummer = caseDto.CaseNumber,
                Scdatum = caseDto.DamageDate,
                GuDatum = caseDto.ExpertiseDate ?? DateTime.Now,
                Adatum = caseDto.OrderDate ?? DateTime.Now,
                Auhrzeit = caseDto.OrderDate ?? DateTime.Now,
                SchadenNr = caseDto.DamageNumber,
                VersicherungsNr = caseDto.InsurancePolicyNumber,
                Asname = caseDto.Client,
                Gbetreff = caseDto.Subject,
                Guber = caseDto.Heading,
                CMONLINENR = caseDto.CaseNumber
            };

            return gutachten;
        }

        /// <summary>
        /// Writes the vehicle DTO onto the given vehicle record, or onto a new one when it is null,
        /// and returns that record; with a null DTO the record comes back unchanged. Every mapped
        /// field is overwritten, also with null, except the three mileage values, which are only
        /// written when their text is non-empty. settings must be non-null because the power unit
        /// is always read from it.
        /// </summary>
        internal FahrzeugData ToFahrzeug(VehicleDto vehicleDto, FahrzeugData fahrzeug, EinstellungData settings)
        {
            if (fahrzeug == null)
            {
                fahrzeug = new FahrzeugData();
            }

            if (vehicleDto == null)
            {
                return fahrzeug;
            }

            fahrzeug.Fnr = vehicleDto.Vin;
            fahrzeug.Fkz = vehicleDto.PlateNumber;
            fahrzeug.Fkba = vehicleDto.KbaNumber;
            fahrzeug.Fart = vehicleDto.VehicleType;
            fahrzeug.Faufbau = vehicleDto.BodyType;
            fahrzeug.Ffabrikat = vehicleDto.Manufacturer;
            fahrzeug.Ftyp = vehicleDto.Model;
            fahrzeug.Funtertyp = vehicleDto.SubModel;
            fahrzeug.Farbe = vehicleDto.Color;
            fahrzeug.Lack = vehicleDto.PaintType;

            // A non-empty mileage text sets the numeric value through TryGetInt, keeps the raw
            // text in the matching Tacho field and takes the unit from the DTO's MileageType, or
            // from that counter's default in settings when MileageType is null. Because the DTO
            // has a single MileageType, read, stated and estimated counters all receive the same
            // unit when it is set.
            if (!string.IsNullOrEmpty(vehicleDto.ReadMileage))
            {
                fahrzeug.Km_gelesen_wert = vehicleDto.ReadMileage.TryGetInt();
                fahrzeug.Tacho14 = vehicleDto.ReadMileage;
                fahrzeug.Km_gelesen_eh = vehicleDto.MileageType ?? settings.Fahrzeugdaten_Einheit_Tacho1;
            }
            // Annotations are copied even when the mileage itself was empty, so a null annotation
            // in the DTO clears the stored one.
            fahrzeug.Km_gelesen_bem = vehicleDto.ReadMileageAnnotation;

            if (!string.IsNullOrEmpty(vehicleDto.StatedMileage))
            {
                fahrzeug.Km_angegeben_wert = vehicleDto.StatedMileage.TryGetInt();
                fahrzeug.Tacho34 = vehicleDto.StatedMileage;
                fahrzeug.Km_angegeben_eh = vehicleDto.MileageType ?? settings.Fahrzeugdaten_Einheit_Tacho3;
            }
            fahrzeug.Km_angegeben_bem = vehicleDto.StatedMileageAnnotation;

            if (!string.IsNullOrEmpty(vehicleDto.EstimatedMileage))
            {
                fahrzeug.Km_geschaetzt_wert = vehicleDto.EstimatedMileage.TryGetInt();
                fahrzeug.Tacho24 = vehicleDto.EstimatedMileage;
                fahrzeug.Km_geschaetzt_eh = vehicleDto.MileageType ?? settings.Fahrzeugdaten_Einheit_Tacho2;
            }
            fahrzeug.Km_geschaetzt_bem = vehicleDto.EstimatedMileageAnnotation;

            // Condition, crash area and engine fields are copied as they are; the badge flag below
            // is the only boolean and is stored as 1 for true and 0 for false.
            fahrzeug.Fzustand = vehicleDto.InspectionCondition;
            fahrzeug.Azustand = vehicleDto.GeneralCondition;
            fahrzeug.Kzustand = vehicleDto.BodyCondition;
            fahrzeug.Lzustand = vehicleDto.PaintCondition;
            fahrzeug.Anstoss = vehicleDto.CrashArea;
            fahrzeug.Motor = vehicleDto.EngineType;
            fahrzeug.Schadstoff = vehicleDto.PollutantClass;
            fahrzeug.Feinstaub = vehicleDto.HasParticulatesBadge ? 1 : 0;
            fahrzeug.Hubraum = vehicleDto.Capacity.TryGetInt();
            // Power is split across two fields: the cast keeps the integer part, truncated toward
            // zero so 123.45 gives 123, and PositionsAfterDecimalPoint supplies the second part.
            // ToVehicleDto joins the two back with a dot. The unit Leistung3 comes from settings,
            // not from the DTO.
            fahrzeug.Leistung1 = (int?)vehicleDto.Power;
            fahrzeug.Leistung2 = vehicleDto.Power.PositionsAfterDecimalPoint();
            fahrzeug.Leistung3 = settings.Fahrzeugdaten_Einheit_Leistung;
            fahrzeug.Tueren = vehicleDto.DoorsCount;
            // The decimal-to-int casts on weights, payload and operating hours drop any fractional
            // part toward zero, so 1250.7 is stored as 1250; a null value stays null.
            fahrzeug.Lgewicht = (int?)vehicleDto.EmptyWeightFrom;
            fahrzeug.Lgewicht2 = (int?)vehicleDto.EmptyWeightTo;
            fahrzeug.Baujahr1 = vehicleDto.ConstructionYearMonthDate;
            fahrzeug.Baujahr2 = vehicleDto.ConstructionYearMonthDateAnnotation;
            fahrzeug.Ezulass1 = vehicleDto.RegistrationDate;
            fahrzeug.Ezulass2 = vehicleDto.RegistrationDateAnnotation;
            fahrzeug.Lzulass1 = vehicleDto.LastRegistrationDate;
            fahrzeug.Lzulass2 = vehicleDto.LastRegistrationDateAnnotation;
            fahrzeug.Vorbesitzer = vehicleDto.PreviousOwnersCount;
            fahrzeug.Vorbesitztext = vehicleDto.PreviousOwnersCountAnnotation;
            fahrzeug.Hu = vehicleDto.NextInspectionDate;
            fahrzeug.Aufbau = vehicleDto.BodyDimension;
            fahrzeug.Radstand = vehicleDto.WheelBase;
            fahrzeug.Plaetze = vehicleDto.SeatsCount;
            fahrzeug.Ggewicht = (int?)vehicleDto.GrossVehicleMass;
            fahrzeug.Nutzlast = (int?)vehicleDto.Payload;
            fahrzeug.Sp = vehicleDto.NextSaftyInspectionDate;
            fahrzeug.Bstunden = (int?)vehicleDto.OperatingHours;
            fahrzeug.Uvv = vehicleDto.AccidentPreventionRegulationDate;
            fahrzeug.Fplakette = vehicleDto.ParticulatesBadge;
            fahrzeug.Ec = vehicleDto.DatECode;
            fahrzeug.Stehplatz = vehicleDto.StandingCount;
            fahrzeug.Angachs = vehicleDto.DriveAxleCount;
            fahrzeug.Achs = vehicleDto.AxleCount;
            fahrzeug.Datensr = vehicleDto.NextTachographInspectionDate;
            fahrzeug.Bform = vehicleDto.CylinderConfiguration;
            fahrzeug.Zylinder = vehicleDto.Cylinders;
            fahrzeug.Getriebe = vehicleDto.GearDriveType;
            fahrzeug.Gaenge = vehicleDto.GearCount;
            fahrzeug.Textefkz = vehicleDto.PlateNumberAnnotations;
            fahrzeug.Verbrauch = vehicleDto.FuelConsumption;
            fahrzeug.Maalles = vehicleDto.OverallDimension;
            fahrzeug.Emission = vehicleDto.EmissionClass;
            fahrzeug.Fluessiggas = vehicleDto.GasTestDate;
            // Datensr3 is reset to 0 on every import regardless of the DTO.
            fahrzeug.Datensr3 = 0;
            fahrzeug.Ggvs = vehicleDto.GgvsTestDate;
            fahrzeug.Leistung2Motor = vehicleDto.PowerSecond;
            fahrzeug.Batteriekapazitaet = vehicleDto.BatteryCapacity;

            return fahrzeug;
        }

        /// <summary>
        /// Maps the vehicle's tyres one-to-one onto new tyre records in list order. Returns null
        /// when the vehicle or its tyre list is null and an empty list for an empty tyre list,
        /// whereas ToTyres returns null in both cases.
        /// </summary>
        internal List<ReifenData> ToReifen(VehicleDto vehicleDto)
        {
            List<TyreDto> tyres = vehicleDto?.Tyres;
            if (tyres == null)
            {
                return null;
            }

            List<ReifenData> reifenList = new List<ReifenData>();

            foreach (TyreDto tyreDto in tyres)
            {
                var reifen = new ReifenData()
                {
                    Rart = tyreDto.TyreType,
                    Rdim = tyreDto.Dimension,
                    Rfabr = tyreDto.TyreManufacturer,
                    Rpos = tyreDto.TyreRf,
                    Rprof = tyreDto.TreadDepth,
                    Rzustand = tyreDto.TyreCondition
                };

                reifenList.Add(reifen);
            }

            return reifenList;
        }

        /// <summary>
        /// Reverse of ToReifen, copying the same six fields per tyre in list order. A null or empty
        /// input gives null, which ToCaseDto relies on to leave the vehicle's Tyres untouched.
        /// </summary>
        internal List<TyreDto> ToTyres(List<ReifenData> reifenListe)
        {
            if (reifenListe == null || reifenListe.Count == 0)
            {
                return null;
            }

            var tyreList = new List<TyreDto>();

            foreach (ReifenData reifenData in reifenListe)
            {
                var tyreDto = new TyreDto()
                {
                    Dimension = reifenData.Rdim,
                    TreadDepth = reifenData.Rprof,
                    TyreManufacturer = reifenData.Rfabr,
                    TyreRf = reifenData.Rpos,
                    TyreType = reifenData.Rart,
                    TyreCondition = reifenData.Rzustand
                };

                tyreList.Add(tyreDto);
            }

            return tyreList;
        }


        /// <summary>
        /// Writes a calculation DTO onto the given result record, or a new one, and returns it; a
        /// null calculation returns the record unchanged. Net/gross pairs go through
        /// ToResultValues, so a pair is stored only when both parts are positive and its VAT field
        /// becomes their difference. The method then keeps either the detailed repair calculation
        /// or the estimated repair cost, never both, before copying emergency repair, reduction
        /// value, betterment, deductible, amount paid out and the extra fields.
        /// </summary>
        internal ErgebnisData ToErgebnis(CalculationDto calculation, ErgebnisData ergebnis)
        {
            if (ergebnis == null)
            {
                ergebnis = new ErgebnisData();
            }

            if (calculation == null)
            {
                return ergebnis;
            }

            ergebnis.Ersatz = calculation.SparePartsCosts;
            ergebnis.Lohn = calculation.WageSum;
            ergebnis.Lack = calculation.PaintSum;
            ergebnis.Neben = calculation.AdditionalCosts;

            // Net 1000 and gross 1190 give Repkon 1000, Repkob 1190 and Repkom 190; a null, zero
            // or negative part leaves all three null, which later decides whether the estimated
            // cost survives.
            ToResultValues(calculation.CostOfRepairNet, calculation.CostOfRepairGross, out var locNet, out var locMwst, out var locBrutto);

            ergebnis.Repkon = locNet;
            ergebnis.Repkob = locBrutto;
            ergebnis.Repkom = locMwst;
            ergebnis.Altteilm = calculation.OldPartsTax;
            ergebnis.Abzugm1 = calculation.MaterialReduction;
            ergebnis.Abzugm2 = calculation.MaterialReductionPercent;
            ergebnis.Abzuglo1 = calculation.WageReduction;
            ergebnis.Abzuglo2 = calculation.WageReductionPercent;
            ergebnis.Abzugl1 = calculation.PaintReduction;
            ergebnis.Abzugl2 = calculation.PaintReductionPercent;

            // The deduction for new-for-old, the previous-damage deduction and the deduction
            // totals below use the same pair rule, each writing its own net, gross and VAT fields.
            ToResultValues(calculation.NfaReductionNet, calculation.NfaReductionGross, out locNet, out locMwst, out locBrutto);

            ergebnis.Abzug1n = locNet;
            ergebnis.Abzug1b = locBrutto;
            ergebnis.Abzug1m = locMwst;

            ToResultValues(calculation.PreviousDamagesReductionNet, calculation.PreviousDamagesReductionGross, out locNet, out locMwst, out locBrutto);

            ergebnis.Abzug2n = locNet;
            ergebnis.Abzug2b = locBrutto;
            ergebnis.Abzug2m = locMwst;

            ToResultValues(calculation.SumReductionNet, calculation.SumReductionGross, out locNet, out locMwst, out locBrutto);

            ergebnis.Gesamtn = locNet;
            ergebnis.Gesamtb = locBrutto;
            ergebnis.Gesamtm = locMwst;

            //? Ungültige Werte bei ergebnis.Gesamt
            if (ergebnis.Gesamtn == ergebnis.Repkon)
            {
                // A deduction total equal to the net repair cost is discarded with its gross and
                // VAT parts. Nullable equality also holds when both are null, so the clearing then
                // simply keeps them null.
                ergebnis.Gesamtn = null;
                ergebnis.Gesamtb = null;
                ergebnis.Gesamtm = null;
            }

            ToResultValues(calculation.EstimatedCostOfRepairNet, calculation.EstimatedCostOfRepairGross, out locNet, out locMwst, out locBrutto);

            ergebnis.Repkoca = locNet;
            ergebnis.Repkocab = locBrutto;
            ergebnis.Repkocam = locMwst;

            //? Ungültige Werte bei ergebnis.Repkoca
            if (ergebnis.Repkon != null)
            {
                // Whenever a net repair cost was stored, the estimated repair figures are cleared,
                // so they survive only when the detailed net/gross pair was missing or not
                // positive.
                ergebnis.Repkoca = null;
                ergebnis.Repkocab = null;
                ergebnis.Repkocam = null;
            }

            if (ergebnis.Repkoca != null && ergebnis.Repkoca == 0)
            {
                // An estimated net cost of exactly 0 keeps only the net value and clears gross and
                // VAT.
                ergebnis.Repkocab = null;
                ergebnis.Repkocam = null;
            }

            if (ergebnis.Repkoca != null)
            {
                // The estimated VAT is recomputed as gross minus net: gross 1190 and net 1000 give
                // 190. When gross was cleared in the step before, the subtraction yields null.
                ergebnis.Repkocam = ergebnis.Repkocab - ergebnis.Repkoca;
            }

            if (ergebnis.Repkocab == 0)
            {
                ergebnis.Repkocab = null;
            }

            //? Ungültige Werte bei ergebnis
            if (ergebnis.Repkoca != null)
            {
                // With an estimated repair cost present, every detailed calculation field,
                // including wages, paint, parts, all deductions and their totals, is cleared, so
                // the record carries the estimate alone.
                ergebnis.Lohn = null;
                ergebnis.Lack = null;
                ergebnis.Ersatz = null;
                ergebnis.Neben = null;
                ergebnis.Repkon = null;
                ergebnis.Repkom = null;
                ergebnis.Repkob = null;
                ergebnis.Altteilm = null;
                ergebnis.Abzugm1 = null;
                ergebnis.Abzugm2 = null;
                ergebnis.Abzuglo1 = null;
                ergebnis.Abzuglo2 = null;
                ergebnis.Abzugl1 = null;
                ergebnis.Abzugl2 = null;
                ergebnis.Abzug1n = null;
                ergebnis.Abzug1m = null;
                ergebnis.Abzug1b = null;
                ergebnis.Abzug2n = null;
                ergebnis.Abzug2m = null;
                ergebnis.Abzug2b = null;
                ergebnis.Gesamtn = null;
                ergebnis.Gesamtm = null;
                ergebnis.Gesamtb = null;
            }

            // Emergency repair values are copied directly rather than through ToResultValues, so
            // zero or negative values are kept; the VAT is gross minus net and null when either
            // part is null.
            ergebnis.Notkon = calculation.CostOfEmergencyRepairNet;
            ergebnis.Notkob = calculation.CostOfEmergencyRepairGross;
            ergebnis.Notkom = ergebnis.Notkob - ergebnis.Notkon;

            // Text fields are restored from the DTO's ids through GetDescription, each with the
            // same enum name GetCalculation used when sending them.
            ergebnis.Mwert = calculation.ReductionValue;
            ergebnis.Mtext = _enumFactory.GetDescription("ReductionValueTextType", calculation.ReductionValueTextTypeId);
            ergebnis.WvbWert = calculation.Betterment;
            ergebnis.WvbText = _enumFactory.GetDescription("BettermentTextType", calculation.BettermentTextTypeId);
            ergebnis.Selbstbet = calculation.Deductible;
            ergebnis.TextSelbstBet = _enumFactory.GetDescription("DeductionTextType", calculation.DeductibleChoiceTextTypeId);
            // AmountPaidOut overwrites Wwertb, which the valuation overload of ToErgebnis also
            // writes, so whichever of the two runs last decides the stored value.
            ergebnis.Wwertb = calculation.AmountPaidOut;

            // Extra fields fill slots F1 to F3 by list position; entries beyond the third are
            // ignored, and a slot without an entry keeps its previous contents instead of being
            // cleared.
            if (calculation.AdditionalFields != null)
            {
                if (calculation.AdditionalFields.Count > 0)
                {
                    ergebnis.F1wert = calculation.AdditionalFields[0].Text;
                    ergebnis.F1netto = calculation.AdditionalFields[0].Total;
                    ergebnis.F1mwst = calculation.AdditionalFields[0].TotalVat;
                    ergebnis.F1brutto = calculation.AdditionalFields[0].TotalGross;
                }

                if (calculation.AdditionalFields.Count > 1)
                {
                    ergebnis.F2wert = calculation.AdditionalFields[1].Text;
                    ergebnis.F2netto = calculation.AdditionalFields[1].Total;
                    ergebnis.F2mwst = calculation.AdditionalFields[1].TotalVat;
                    ergebnis.F2brutto = calculation.AdditionalFields[1].TotalGross;
                }

                if (calculation.AdditionalFields.Count > 2)
                {
                    ergebnis.F3wert = calculation.AdditionalFields[2].Text;
                    ergebnis.F3netto = calculation.AdditionalFields[2].Total;
                    ergebnis.F3mwst = calculation.AdditionalFields[2].TotalVat;
                    ergebnis.F3brutto = calculation.AdditionalFields[2].TotalGross;
                }
            }

            return ergebnis;
        }


        /// <summary>
        /// Writes a valuation DTO onto the given result record, or a new one, and returns it; a
        /// null valuation returns the record unchanged. Each net/gross pair goes through
        /// ToResultValues, so a pair is kept only when both parts are positive and its VAT field is
        /// derived as the difference. Text fields are restored from enum ids, and the input tax
        /// flag is derived from the enum name.
        /// </summary>
        internal ErgebnisData ToErgebnis(ValuationDto valuation, ErgebnisData ergebnis)
        {
            if (ergebnis == null)
            {
                ergebnis = new ErgebnisData();
            }

            if (valuation == null)
            {
                return ergebnis;
            }
            // Differential tax is copied even when null, clearing a previously stored percentage.
            ergebnis.Diffstproz = valuation.DifferentialTaxation;
            ToResultValues(valuation.ReplacementValueNet, valuation.ReplacementValueGross, out var locNet, out var locMwst, out var locBrutto);
            ergebnis.Wwertn = locNet;
            ergebnis.Wwertb = locBrutto;
            ergebnis.Wwertm = locMwst;
            ToResultValues(valuation.SalvageValueNet, valuation.SalvageValueGross, out locNet, out locMwst, out locBrutto);
            ergebnis.Rwertn = locNet;
            ergebnis.Rwertb = locBrutto;
            ergebnis.Rwertm = locMwst;
            ToResultValues(valuation.CostOfModificationNet, valuation.CostOfModificationGross, out locNet, out locMwst, out locBrutto);
            ergebnis.Umbaun = locNet;
            ergebnis.Umbaub = locBrutto;
            ergebnis.Umbaum = locMwst;
            ToResultValues(valuation.CostOfDisposalNet, valuation.CostOfDisposalGross, out locNet, out locMwst, out locBrutto);
            ergebnis.Swertn = locNet;
            ergebnis.Swertb = locBrutto;
            ergebnis.Swertm = locMwst;
            ToResultValues(valuation.DealerPurchaseValueNet, valuation.DealerPurchaseValueGross, out locNet, out locMwst, out locBrutto);
            ergebnis.Ewertn = locNet;
            ergebnis.Ewertb = locBrutto;
            ergebnis.Ewertm = locMwst;
            ToResultValues(valuation.DealerSalesValueNet, valuation.DealerSalesValueGross, out locNet, out locMwst, out locBrutto);
            ergebnis.Vwertn = locNet;
            ergebnis.Vwertb = locBrutto;
            ergebnis.Vwertm = locMwst;
            ToResultValues(valuation.OriginalPriceNet, valuation.OriginalPriceGross, out locNet, out locMwst, out locBrutto);
            ergebnis.Nwertn = locNet;
            ergebnis.Nwertb = locBrutto;
            ergebnis.Nwertm = locMwst;
            // Durations use Convert.ToInt32, which rounds to the nearest integer and sends exact
            // halves to the even neighbour: 2.4 becomes 2, 2.5 becomes 2 and 3.5 becomes 4. A null
            // duration stays null.
            ergebnis.Rdauer1 = valuation.DurationOfRepairFrom == null ? null : Convert.ToInt32(valuation.DurationOfRepairFrom.Value);
            ergebnis.Rdauer2 = valuation.DurationOfRepairTo == null ? null : Convert.ToInt32(valuation.DurationOfRepairTo.Value);
            ergebnis.Wdauer1 = valuation.DurationOfReplacementFrom == null ? null : Convert.ToInt32(valuation.DurationOfReplacementFrom.Value);
            ergebnis.Wdauer2 = valuation.DurationOfReplacementTo == null ? null : Convert.ToInt32(valuation.DurationOfReplacementTo.Value);

            ergebnis.Nagruppe = _enumFactory.GetDescription("LossOfUseType", valuation.LossOfUseTypeId);
            ergebnis.Nausfall = valuation.LossOfUseValue;
            ergebnis.Natext = valuation.LossOfUseNotes;
            // A missing rental car type id is stored as an empty string rather than null;
            // GetValuation sends both as a null id because it checks with IsNullOrEmpty.
            ergebnis.MietGruppe = valuation.RentalCarTypeId == null ? string.Empty : valuation.RentalCarTypeId.ToString();
            ergebnis.MietAusfall = valuation.CostOfRentalCar;
            ergebnis.Verkehrs = valuation.RoadSafetyType;
            ergebnis.Beurteil = valuation.ValuationType;
            // The replacement-value text prefers the description of the gross text type and falls
            // back to the taxation type's; with neither id set, Wtext keeps its previous value.
            if (valuation.ReplacementValueGrossTextTypeId != null)
                ergebnis.Wtext = _enumFactory.GetDescription("ReplacementValueGrossTextType", valuation.ReplacementValueGrossTextTypeId);
            else if (valuation.ReplacementValueTaxationTypeId != null)
                ergebnis.Wtext = _enumFactory.GetDescription("TaxationType", valuation.ReplacementValueTaxationTypeId);

            ergebnis.Rtext = _enumFactory.GetDescription("SalvageValueTextType", valuation.SalvageValueTextTypeId);
            ergebnis.Fiktiv = _enumFactory.GetDescription("ValuationInfo", valuation.ValuationInfoId);

            // A non-empty dynamic valuation hint replaces the description just resolved from
            // ValuationInfoId, so the hint wins whenever it has text.
            if (!string.IsNullOrEmpty(valuation.DynamicValuationHint?.Description))
            {
                ergebnis.Fiktiv = valuation.DynamicValuationHint.Description;
            }
            ergebnis.Vuplausibel = _enumFactory.GetDescription("Plausibility", valuation.PlausibilityRatingId);
            // Vorsteuer becomes 1 only when the input tax reduction id resolves to the name
            // InputTaxReductionIsAllowed; any other name, or an id without a name, gives 0.
            ergebnis.Vorsteuer = _enumFactory.GetName("InputTaxReduction", valuation.InputTaxReductionId) == "InputTaxReductionIsAllowed" ? 1 : 0;

            return ergebnis;
        }

        /// <summary>
        /// Translates the case's total-loss decision into the local numeric code: Agreement 1,
        /// Undetermined 2, NoInterest 3, NoContact 4, NotFulfilled 5. A null case or decision id,
        /// an empty resolved name or any other name leaves VermarktungKundeId as it was. The
        /// record, created when null, is returned in every case.
        /// </summary>
        internal ErgebnisData ToErgebnisVermarktungKundenEntscheidung(CaseDto caseDto, ErgebnisData ergebnis)
        {
            if(ergebnis == null)
            {
                ergebnis = new ErgebnisData();
            }

            if (caseDto?.TotalLossServiceDecisionTypeId == null)
            {
                return ergebnis;
            }
            var vermarktungKunde = _enumFactory.GetName("TotalLossServiceDecisionType", caseDto.TotalLossServiceDecisionTypeId);

            if(!string.IsNullOrEmpty(vermarktungKunde))
            {
                if(vermarktungKunde == "Agreement")
                {
                    ergebnis.VermarktungKundeId = 1;
                }
                else if(vermarktungKunde == "Undetermined")
                {
                    ergebnis.VermarktungKundeId = 2;
                }
                else if (vermarktungKunde == "NoInterest")
                {
                    ergebnis.VermarktungKundeId = 3;
                }
                else if (vermarktungKunde == "NoContact")
                {
                    ergebnis.VermarktungKundeId = 4;
                }
                else if (vermarktungKunde == "NotFulfilled")
                {
                    ergebnis.VermarktungKundeId = 5;
                }
            }

            return ergebnis;
            
        }

        /// <summary>
        /// Normalises one net/gross amount pair: all three outputs start null and are set only when
        /// both inputs are present and positive, with VAT as gross minus net. Net 100 and gross 119
        /// give 100, 19 and 119; net 100 with gross null or 0 gives three nulls. A gross below a
        /// positive net still passes and yields a negative VAT.
        /// </summary>
        private void ToResultValues(decimal? inputNet, decimal? inputGross, out decimal? outputNet, out decimal? outputVat, out decimal? outputGross)
        {
            outputNet = null;
            outputVat = null;
            outputGross = null;

            if (inputNet != null && inputGross != null)
            {
                if (inputNet > 0 && inputGross > 0)
                {
                    outputNet = inputNet;
                    outputGross = inputGross;
                    outputVat = outputGross - outputNet;
                }
            }
        }

        /// <summary>
        /// Expands each case contact into one address record per contact type that maps to a local
        /// address kind, so a contact that is both insurant and vehicle owner yields two records
        /// with the same name, street and communication data. Returns null when the case or its
        /// contacts are null or empty. Each contact's ContactTypes and Communications lists are
        /// iterated without null checks, so both must be non-null.
        /// </summary>
        internal List<GutachtenAdresseData> ToAddress(CaseDto caseDto)
        {
            if (caseDto == null || caseDto.Contacts == null || caseDto.Contacts.Count == 0)
            {
                return null;
            }

            var contactList = new List<GutachtenAdresseData>();

            foreach (ContactDto cPDto in caseDto.Contacts)
            {
                var contact = new GutachtenAdresseData()
                {
                    Anrede = _enumFactory.GetDescription("Salutation", cPDto.SalutationId),
                    Name1 = cPDto.Name1,
                    Name2 = cPDto.Name2,
                    Name3 = cPDto.NameAffix,
                    Strasse = cPDto.Street,
                    Plz = cPDto.Zip,
                    Ort = cPDto.City
                };

                // Art is "Firma" when the salutation description is exactly Firma, "Person" for
                // any other non-empty salutation and empty when no salutation resolves.
                contact.Art = !string.IsNullOrEmpty(contact.Anrede) ? contact.Anrede == "Firma" ? "Firma" : "Person" : string.Empty;

                // The invoice and case-contact roles are read from the contact type list before
                // the loop below, which hands them to the first kept copy only.
                bool isInvoiceContact = cPDto.ContactTypes.Find(match => match.Name == "InvoiceContact") != null;
                bool isCaseContact = cPDto.ContactTypes.Find(match => match.Name == "CaseContact") != null;

                // Communication numbers are routed by the type's description, compared
                // case-insensitively against Telefon, Telefax, Mobil and Email; a later entry of
                // the same type overwrites an earlier one and other types are ignored.
                foreach (CommunicationDto communicationDto in cPDto.Communications)
                {
                    var concitationDescription = _enumFactory.GetDescription("CommunicationType", communicationDto.CommunicationTypeId);

                    if (concitationDescription.Equals("Telefon", StringComparison.InvariantCultureIgnoreCase))
                    {
                        contact.Telefon = communicationDto.Number;
                    }
                    else if (concitationDescription.Equals("Telefax", StringComparison.InvariantCultureIgnoreCase))
                    {
                        contact.Telefax = communicationDto.Number;
                    }
                    else if (concitationDescription.Equals("Mobil", StringComparison.InvariantCultureIgnoreCase))
                    {
                        contact.Mobil1 = communicationDto.Number;
                    }
                    else if (concitationDescription.Equals("Email", StringComparison.InvariantCultureIgnoreCase))
                    {
                        contact.Email = communicationDto.Number;
                    }
                }

                foreach (ContactTypeDto contactTypeDto in cPDto.ContactTypes)
                {
                    // Each contact type works on its own clone, so the Adr_id and flags set for
                    // one copy never change another copy or the base record.
                    GutachtenAdresseData add = contact.Clone();

                    // The invoice and case flags go only on the first kept copy. They are cleared
                    // once it is kept so that no other address of the same contact gets them.
                    add.Rechadr = (isInvoiceContact) ? 1 : 0;
                    add.Gutaadr = (isCaseContact) ? 1 : 0;

                    // Names without a case here, such as InvoiceContact or CaseContact, leave
                    // Adr_id as the clone had it; the check after the switch then decides whether
                    // that copy is kept.
                    var name = _enumFactory.GetName("ContactType", contactTypeDto.Id);
                    switch (name)
                    {
                        case "Insurant":
                            add.Adr_id = GutachtenAdressArtConstants.Versicherungsnehmer;
                            break;

                        case "Claimant":
                            add.Adr_id = GutachtenAdressArtConstants.Anspruchsteller;
                            break;

                        case "Insurance":
                            add.Adr_id = GutachtenAdressArtConstants.Versicherung;
                            break;

                        case "Garage":
                            add.Adr_id = GutachtenAdressArtConstants.Werkstatt;
                            break;

                        case "Lawyer":
                            add.Adr_id = GutachtenAdressArtConstants.Rechtsanwalt;
                            break;

                        case "VehicleLocation":
                            add.Adr_id = GutachtenAdressArtConstants.Besichtigungsort;
                            break;

                        case "InvolvedVehicle1":
                            add.Adr_id = GutachtenAdressArtConstants.BeteiligtesFz1;
                            break;

                        case "InvolvedVehicle2":
                            add.Adr_id = GutachtenAdressArtConstants.BeteiligtesFz2;
                            break;

                        case "VehicleOwner":
                            add.Adr_id = GutachtenAdressArtConstants.FzHalter;
                            break;

                        case "Principal":
                            add.Adr_id = GutachtenAdressArtConstants.Auftraggeber;
                            break;

                        case "DamageLocation":
                            add.Adr_id = GutachtenAdressArtConstants.Schadenort;
                            break;

                        case "VehicleLocation2":
                            add.Adr_id = GutachtenAdressArtConstants.Besichtigungsort2;
                            break;

                        case "Misc1":
                            add.Adr_id = GutachtenAdressArtConstants.SonstigeAdresse1;
                            break;

                        case "Misc2":
                            add.Adr_id = GutachtenAdressArtConstants.SonstigeAdresse2;
                            break;

                        case "Misc3":
                            add.Adr_id = GutachtenAdressArtConstants.SonstigeAdresse3;
                            break;

                        case "ClerkUser":
                            add.Adr_id = GutachtenAdressArtConstants.Schadenmanager;
                            break;

                    }

                    if (add.Adr_id > int.MinValue)
                    {
                        contactList.Add(add);
                        isInvoiceContact = false;
                        isCaseContact = false;
                    }
                }
            }

            return contactList;
        }

            /// <summary>
            /// Converts local address records into contact DTOs, one per record, with names,
            /// street, zip, city, salutation id, communications and contact types. Returns null for
            /// a null list and an empty list for an empty one. Unlike ToAddress, which splits a
            /// contact into several records, this merges nothing, so two records for the same
            /// person become two contacts.
            /// </summary>
            internal List<ContactDto> ToContactsDto(List<GutachtenAdresseData> adresseCPP)
            {
                if (adresseCPP == null)
                {
                    return null;
                }
        
                var adresseList = new List<ContactDto>();
        
                foreach (GutachtenAdresseData data in adresseCPP)
                {
                    var addresse = new ContactDto()
                    {
                        Name1 = data.Name1,
                        Name2 = data.Name2,
                        NameAffix = data.Name3,
                        Street = data.Strasse,
                        Zip = data.Plz,
                        City = data.Ort,
                        SalutationId = _enumFactory.GetId("Salutation", data.Anrede),
                        ContactTypes = new List<ContactTypeDto>(),
                    };
        
                    // Each non-empty channel becomes one communication entry, added in the fixed
                    // order phone, fax, mobile, e-mail; channels whose type id doesn't resolve are
                    // dropped by AddToContactCommunications.
                    if (!string.IsNullOrEmpty(data.Telefon))
                    {
                        AddToContactCommunications(addresse, data.Telefon, "Telefon");
                    }
        
                    if (!string.IsNullOrEmpty(data.Telefax))
                    {
                        AddToContactCommunications(addresse, data.Telefax, "Telefax");
                    }
        
                    if (!string.IsNullOrEmpty(data.Mobil1))
                    {
                        AddToContactCommunications(addresse, data.Mobil1, "Mobil");
                    }
        
                    if (!string.IsNullOrEmpty(data.Email))
                    {
                        AddToContactCommunications(addresse, data.Email, "Email");
                    }
        
                    // 0 means no main contact type: it stays 0 for an Adr_id outside the switch
                    // and also when the enum name can't be resolved, and then no main type is
                    // added.
                    int contactTypeId = 0;
        
                    switch (data.Adr_id)
                    {
                        case GutachtenAdressArtConstants.Versicherungsnehmer:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "Insurant") ?? 0;
                            break;
        
                        case GutachtenAdressArtConstants.Anspruchsteller:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "Claimant") ?? 0;
                            break;
        
                        case GutachtenAdressArtConstants.Versicherung:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "Insurance") ?? 0;
                            break;
        
                        case GutachtenAdressArtConstants.Werkstatt:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "Garage") ?? 0;
                            break;
        
                        case GutachtenAdressArtConstants.Rechtsanwalt:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "Lawyer") ?? 0;
                            break;
        
                        case GutachtenAdressArtConstants.Besichtigungsort:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "VehicleLocation") ?? 0;
                            break;
        
                        case GutachtenAdressArtConstants.BeteiligtesFz1:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "InvolvedVehicle1") ?? 0;
                            break;
        
                        case GutachtenAdressArtConstants.BeteiligtesFz2:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "InvolvedVehicle2") ?? 0;
                            break;
        
                        case GutachtenAdressArtConstants.FzHalter:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "VehicleOwner") ?? 0;
                            break;
        
                        case GutachtenAdressArtConstants.Auftraggeber:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "Principal") ?? 0;
                            break;

                        case GutachtenAdressArtConstants.Schadenort:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "DamageLocation") ?? 0;
                            break;

                        case GutachtenAdressArtConstants.Besichtigungsort2:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "VehicleLocation2") ?? 0;
                            break;

                        case GutachtenAdressArtConstants.Schadenmanager:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "ClerkUser") ?? 0;
                            break;

                        case GutachtenAdressArtConstants.SonstigeAdresse1:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "Misc1") ?? 0;
                            break;

                        case GutachtenAdressArtConstants.SonstigeAdresse2:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "Misc2") ?? 0;
                            break;

                        case GutachtenAdressArtConstants.SonstigeAdresse3:
                            contactTypeId = _enumFactory.GetIdFromName("ContactType", "Misc3") ?? 0;
                            break;
                    }

                    if (contactTypeId != 0)
                    {
                        addresse.ContactTypes.Add(
                            new ContactTypeDto
                            {
                                Id = contactTypeId
                            }
                        );
                    }

                    // The invoice, case-contact and facilitator flags each add a further contact
                    // type when set to 1, so one record can carry up to four types; an insurer
                    // address with Rechadr 1 yields Insurance and InvoiceContact.
                    if (data.Rechadr == 1)
                    {
                        addresse.ContactTypes.Add(
                            new ContactTypeDto
                            {
                                Id = _enumFactory.GetIdFromName("ContactType", "InvoiceContact")
                            }
                        );
                    }

                    if (data.Gutaadr == 1)
                    {
                        addresse.ContactTypes.Add(
                            new ContactTypeDto
                            {
                                Id = _enumFactory.GetIdFromName("ContactType", "CaseContact")
                            }
                        );
                    }

                    if (data.Vermitt == 1)
                    {
                        addresse.ContactTypes.Add(
                            new ContactTypeDto
                            {
                                Id = _enumFactory.GetIdFromName("ContactType", "Facilitator")
                            }
                        );
                    }

                    adresseList.Add(addresse);
                }

                return adresseList;
            }

        /// <summary>
        /// Appends one communication entry with the type id resolved from the given description. A
        /// zero id skips the entry, and the list is created on first use, so a contact without any
        /// resolvable channel keeps Communications null.
        /// </summary>
        private void AddToContactCommunications(ContactDto contactDto, string communicationValue, string communicationDescription)
        {
            var communicationTypeId = _enumFactory.GetId("CommunicationType", communicationDescription);
            if (communicationTypeId != 0)
            {
                if (contactDto.Communications == null)
                {
                    contactDto.Communications = new List<CommunicationDto>();
                }

                contactDto.Communications.Add(
                    new CommunicationDto
                    {
                        CommunicationTypeId = communicationTypeId,
                        Number = communicationValue
                    }
                );
            }
        }

        /// <summary>
        /// Builds a JSON Patch document of "add" operations from every non-null public property of
        /// the case, read by reflection. Properties whose type IsPropertyFromClass recognises are
        /// delegated to GetPatchStringFromClass, all others are formatted by ToPatchString. Empty
        /// entries are dropped, the rest are joined with newlines inside square brackets, and a
        /// case with nothing to send gives "[]". caseDto must be non-null because GetType is called
        /// on it directly.
        /// </summary>
        internal string ToJsonPatchString(CaseDto caseDto)
        {
            List<string> patchList = new List<string>();
            // Operation order follows GetProperties, which .NET doesn't guarantee to match
            // declaration order.
            PropertyInfo[] properties = caseDto.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {

                var property = properties[i];
                var value = property.GetValue(caseDto);

                // A null property produces no operation at all.
                if (value == null)
                {
                    continue;
                }

                //test ob property type eine eigene KOmplexe Klasse is, falls ja dann entsprechende Methode aufrufen
                bool isFromClass = IsPropertyFromClass(property.PropertyType);
                if (isFromClass)
                {
                    patchList.AddRange(GetPatchStringFromClass(property.PropertyType, value, property.Name));
                    continue;
                }

                patchList.Add(ToPatchString(value, property.Name, string.Empty));
            }
            if (patchList == null || patchList.Count <= 0)
            {
                return "[]";
            }
            // Removes the empty strings ToPatchString returns for null or unformattable values,
            // and any empty entries from the nested patch lists.
            var patchListFilter = patchList.Where(s => !string.IsNullOrEmpty(s));
            if (patchListFilter == null || patchListFilter.Count() <= 0)
            {
                return "[]";
            }
            var retStr = string.Join(Environment.NewLine, patchListFilter.ToList());
            retStr = "[" + retStr + "]";
            return retStr;
        }

        /// <summary>
        /// Formats one "add" operation whose path is a slash, the parent path when given and the
        /// property name: parent "InsurantVehicle" and name "Vin" give "/InsurantVehicle/Vin". The
        /// value text comes from JsonTransformation.ParseToPatchString. A null value or an empty
        /// parsed value returns an empty string, which ToJsonPatchString filters out. Each
        /// operation text ends with a comma.
        /// </summary>
        private string ToPatchString(object propertyValue, string propertyName, string parentProperty)
        {
            if (propertyValue == null)
            {
                return string.Empty;
            }

            // A missing trailing slash on the parent is appended so parent and property name never
            // run together; "InsurantVehicle" and "InsurantVehicle/" give the same path.
            if (!string.IsNullOrEmpty(parentProperty) && parentProperty.EndsWith("/") == false)
            {
                parentProperty += "/";
            }


            var value = JsonTransformation.ParseToPatchString(propertyValue);
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            value = "{\"op\": \"add\",\"path\": \"/" + parentProperty + propertyName + "\",\"value\":" + value + "},";
            return value;
        }

        /// <summary>
        /// Decides by exact type equality whether a property holds one of the known DTO classes or
        /// lists; only the list types named here match, and derived types don't. Any type listed
        /// here must also be handled in GetPatchStringFromClass, otherwise its value falls to that
        /// method's final branch and produces no operations.
        /// </summary>
        private bool IsPropertyFromClass(Type type)
        {

            if (type == typeof(Address))
                return true;
            else if (type == typeof(AddressSetting))
                return true;
            else if (type == typeof(AgencyDto))
                return true;
            else if (type == typeof(List<AppointmentDto>))
                return true;
            else if (type == typeof(AttachmentDto))
                return true;
            else if (type == typeof(BaseEnumDto))
                return true;
            else if (type == typeof(BillingSettingDto))
                return true;
            else if (type == typeof(CalculationDto))
                return true;
            else if (type == typeof(CaseImageDto))
                return true;
            else if (type == typeof(CaseInteractionDto) || type == typeof(List<CaseInteractionDto>))
                return true;
            else if (type == typeof(CaseNoteDto))
                return true;
            else if (type == typeof(CaseDto))
                return true;
            else if (type == typeof(CaseSettingDto) || type == typeof(List<CaseSettingDto>))
                return true;
            else if (type == typeof(CaseTypeDto))
                return true;
            else if (type == typeof(CommunicationDto))
                return true;
            else if (type == typeof(ContactDto) || type == typeof(List<ContactDto>))
                return true;
            else if (type == typeof(ContactTypeDto))
                return true;
            else if (type == typeof(ContactPerson))
                return true;
            else if (type == typeof(DatGarageCostsDto))
                return true;
            else if (type == typeof(GtMotiveGarageCostsDto))
                return true;
            else if (type == typeof(InvoiceArticlesDto))
                return true;
            else if (type == typeof(InvoiceItemDto))
                return true;
            else if (type == typeof(PrintTemplateDto))
                return true;
            else if (type == typeof(QapterClaimsGarageCostsDto))
                return true;
            else if (type == typeof(QcBlockCode))
                return true;
            else if (type == typeof(QualityControlStateDto))
                return true;
            else if (type == typeof(SalvageBidDto))
                return true;
            else if (type == typeof(SalvageRequestDto))
                return true;
            else if (type == typeof(SchwackeGarageCostsDto))
                return true;
            else if (type == typeof(StorageUriDto))
                return true;
            else if (type == typeof(TenantCaseStateDto))
                return true;
            else if (type == typeof(TyreDto))
                return true;
            else if (type == typeof(UserDto))
                return true;
            else if (type == typeof(ValuationDto))
                return true;
            else if (type == typeof(VehicleDto))
                return true;
            else if (type == typeof(WageRateDto))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Dispatches a complex property to that DTO's own ToPatchList, passing the property name
        /// as path prefix. Only BaseEnumDto, CalculationDto, CaseInteractionDto, CommunicationDto,
        /// ContactDto, UserDto, ValuationDto, VehicleDto, WageRateDto and a list of interactions
        /// produce operations, and the list contributes only its first element. Every other
        /// recognised type returns an empty list and so is left out of the patch.
        /// </summary>
        private List<string> GetPatchStringFromClass(Type type, object toConvertPatchString, string propertyName)
        {
            if (type == typeof(Address))
                return new List<string>();
            else if (type == typeof(AddressSetting))
                return new List<string>();
            else if (type == typeof(AgencyDto))
                return new List<string>();
            else if (type == typeof(List<AppointmentDto>))
                return new List<string>();
            else if (type == typeof(AttachmentDto))
                return new List<string>();
            else if (type == typeof(BaseEnumDto))
                return ((BaseEnumDto)toConvertPatchString).ToPatchList(propertyName);
            else if (type == typeof(BillingSettingDto))
                return new List<string>();
            else if (type == typeof(CalculationDto))
                return ((CalculationDto)toConvertPatchString).ToPatchList(propertyName);
            else if (type == typeof(CaseImageDto))
                return new List<string>();
            else if (type == typeof(CaseInteractionDto))
                return ((CaseInteractionDto)toConvertPatchString).ToPatchList(propertyName);
            else if (type == typeof(List<CaseInteractionDto>))
                return (toConvertPatchString != null && ((List<CaseInteractionDto>)toConvertPatchString).Count() > 0) ? ((List<CaseInteractionDto>)toConvertPatchString)[0].ToPatchList(propertyName) : new List<string>();
            else if (type == typeof(CaseNoteDto))
                return new List<string>();
            else if (type == typeof(CaseDto))
                return new List<string>();
            else if (type == typeof(CaseSettingDto))
                return new List<string>();
            else if (type == typeof(List<CaseSettingDto>))
                return new List<string>();
            else if (type == typeof(CaseTypeDto))
                return new List<string>();
            else if (type == typeof(CommunicationDto))
                return ((CommunicationDto)toConvertPatchString).ToPatchList(propertyName);
            else if (type == typeof(ContactDto))
                return ((ContactDto)toConvertPatchString).ToPatchList(propertyName);
            else if (type == typeof(List<ContactDto>))
                return new List<string>();
            else if (type == typeof(ContactTypeDto))
                return new List<string>();
            else if (type == typeof(ContactPerson))
                return new List<string>();
            else if (type == typeof(DatGarageCostsDto))
                return new List<string>();
            else if (type == typeof(GtMotiveGarageCostsDto))
                return new List<string>();
            else if (type == typeof(InvoiceArticlesDto))
                return new List<string>();
            else if (type == typeof(InvoiceItemDto))
                return new List<string>();
            else if (type == typeof(PrintTemplateDto))
                return new List<string>();
            else if (type == typeof(QapterClaimsGarageCostsDto))
                return new List<string>();
            else if (type == typeof(QcBlockCode))
                return new List<string>();
            else if (type == typeof(QualityControlStateDto))
                return new List<string>();
            else if (type == typeof(SalvageBidDto))
                return new List<string>();
            else if (type == typeof(SalvageRequestDto))
                return new List<string>();
            else if (type == typeof(SchwackeGarageCostsDto))
                return new List<string>();
            else if (type == typeof(StorageUriDto))
                return new List<string>();
            else if (type == typeof(TenantCaseStateDto))
                return new List<string>();
            else if (type == typeof(TyreDto))
                return new List<string>();
            else if (type == typeof(UserDto))
                return ((UserDto)toConvertPatchString).ToPatchList(propertyName);
            else if (type == typeof(ValuationDto))
                return toConvertPatchString != null ? ((ValuationDto)toConvertPatchString).ToPatchList(propertyName) : new List<string>();
            else if (type == typeof(VehicleDto))
                return ((VehicleDto)toConvertPatchString).ToPatchList(propertyName);
            else if (type == typeof(WageRateDto))
                return ((WageRateDto)toConvertPatchString).ToPatchList(propertyName);
            else
                return new List<string>();
        }

        /// <summary>
        /// Builds the outbound vehicle DTO from the vehicle record, returning null when there is
        /// none. Besides the one-to-one fields it derives the mileage texts and unit, the capacity
        /// text, the power value and three equipment texts from the long-text list, so textListe
        /// and settings must be non-null.
        /// </summary>
        internal VehicleDto ToVehicleDto(FahrzeugData fahrzeug, List<LongTextData> textListe, EinstellungData settings)
        {
            var vehicleDto = new VehicleDto();

            if (fahrzeug == null)
            {
                return null;
            }

            vehicleDto.Vin = fahrzeug.Fnr;
            vehicleDto.PlateNumber = fahrzeug.Fkz;
            vehicleDto.KbaNumber = fahrzeug.Fkba;
            vehicleDto.VehicleType = fahrzeug.Fart;
            vehicleDto.BodyType = fahrzeug.Faufbau;
            vehicleDto.Manufacturer = fahrzeug.Ffabrikat;
            vehicleDto.Model = fahrzeug.Ftyp;
            vehicleDto.SubModel = fahrzeug.Funtertyp;
            vehicleDto.Color = fahrzeug.Farbe;
            vehicleDto.PaintType = fahrzeug.Lack;

            // Each counter is sent only when its numeric value is set, yet the text sent is the
            // stored Tacho text, which replaces the number converted on the line before. The unit
            // is overwritten by each present counter in turn, so with all three set the stated
            // counter's unit wins.
            if (fahrzeug.Km_gelesen_wert != null)
            {
                vehicleDto.ReadMileage = fahrzeug.Km_gelesen_wert.ToString();
                vehicleDto.ReadMileage = fahrzeug.Tacho14; //hack für zwangsweise ausblättern - nicht entfernen.
                vehicleDto.MileageType = (fahrzeug.Km_gelesen_eh ?? settings.Fahrzeugdaten_Einheit_Tacho1).ToUpper();
            }
            vehicleDto.ReadMileageAnnotation = fahrzeug.Km_gelesen_bem;

            if (fahrzeug.Km_geschaetzt_wert != null)
            {
                vehicleDto.EstimatedMileage = fahrzeug.Km_geschaetzt_wert.ToString();
                vehicleDto.EstimatedMileage = fahrzeug.Tacho24; //hack für zwangsweise ausblättern - nicht entfernen.
                vehicleDto.MileageType = (fahrzeug.Km_geschaetzt_eh ?? settings.Fahrzeugdaten_Einheit_Tacho2).ToUpper();
            }
            vehicleDto.EstimatedMileageAnnotation = fahrzeug.Km_geschaetzt_bem;

            if (fahrzeug.Km_angegeben_wert != null)
            {
                vehicleDto.StatedMileage = fahrzeug.Km_angegeben_wert.ToString();
                vehicleDto.StatedMileage = fahrzeug.Tacho34; //hack für zwangsweise ausblättern - nicht entfernen.
                vehicleDto.MileageType = (fahrzeug.Km_angegeben_eh ?? settings.Fahrzeugdaten_Einheit_Tacho3).ToUpper();
            }
            vehicleDto.StatedMileageAnnotation = fahrzeug.Km_angegeben_bem;

            // Without any counter the unit falls back to the first counter's default unit from
            // settings.
            if (string.IsNullOrEmpty(vehicleDto.MileageType))
            {
                vehicleDto.MileageType = settings.Fahrzeugdaten_Einheit_Tacho1.ToUpper();
            }

            //Fake-Hack für schlechtes EP
            if(!string.IsNullOrEmpty(vehicleDto.MileageType))
            {
                // Units are sent upper-case except miles: "km" becomes "KM", "mls" or "MLS"
                // becomes "Mls", and any other unit stays upper-cased.
                if(vehicleDto.MileageType.ToUpper().Equals("KM"))
                {
                    vehicleDto.MileageType = "KM";
                }
                else if(vehicleDto.MileageType.ToUpper().Equals("MLS"))
                {
                    vehicleDto.MileageType = "Mls";
                }
            }
            
            vehicleDto.InspectionCondition = fahrzeug.Fzustand;
            vehicleDto.GeneralCondition = fahrzeug.Azustand;
            vehicleDto.BodyCondition = fahrzeug.Kzustand;
            vehicleDto.PaintCondition = fahrzeug.Lzustand;
            vehicleDto.CrashArea = fahrzeug.Anstoss;
            vehicleDto.EngineType = fahrzeug.Motor;
            vehicleDto.PollutantClass = fahrzeug.Schadstoff;
            vehicleDto.HasParticulatesBadge = fahrzeug.Feinstaub == 1;
            // A null capacity is sent as an empty string rather than null, so ToJsonPatchString
            // still sees a value for it.
            vehicleDto.Capacity = fahrzeug.Hubraum == null ? string.Empty : fahrzeug.Hubraum.ToString();
            //Leistung1 e.g "123", Leistung2 e.g. "45" 
            if (fahrzeug.Leistung1 != null && fahrzeug.Leistung2 != null)
            {
                // The two power parts are joined as text and parsed with English culture so the
                // dot is the decimal separator: Leistung1 123 and Leistung2 45 give 123.45.
                // Without Leistung2 the integer part alone is sent, and without Leistung1 Power
                // stays unset.
                vehicleDto.Power = Convert.ToDecimal((fahrzeug.Leistung1.Value.ToString("D") + "." + fahrzeug.Leistung2.Value.ToString("D")), new CultureInfo("EN"));
            }
            else if (fahrzeug.Leistung1 != null)
            {
                vehicleDto.Power = fahrzeug.Leistung1;
            }
            vehicleDto.DoorsCount = fahrzeug.Tueren;
            vehicleDto.EmptyWeightFrom = fahrzeug.Lgewicht;
            vehicleDto.EmptyWeightTo = fahrzeug.Lgewicht2;
            vehicleDto.ConstructionYearMonthDate = fahrzeug.Baujahr1;
            vehicleDto.ConstructionYearMonthDateAnnotation = fahrzeug.Baujahr2;
            vehicleDto.RegistrationDate = fahrzeug.Ezulass1;
            vehicleDto.RegistrationDateAnnotation = fahrzeug.Ezulass2;
            vehicleDto.LastRegistrationDate = fahrzeug.Lzulass1;
            vehicleDto.LastRegistrationDateAnnotation = fahrzeug.Lzulass2;
            vehicleDto.PreviousOwnersCount = fahrzeug.Vorbesitzer;
            vehicleDto.PreviousOwnersCountAnnotation = fahrzeug.Vorbesitztext;
            vehicleDto.NextInspectionDate = fahrzeug.Hu;
            vehicleDto.BodyDimension = fahrzeug.Aufbau;
            vehicleDto.WheelBase = fahrzeug.Radstand;
            vehicleDto.SeatsCount = fahrzeug.Plaetze;
            vehicleDto.GrossVehicleMass = fahrzeug.Ggewicht;
            vehicleDto.Payload = fahrzeug.Nutzlast;
            vehicleDto.NextSaftyInspectionDate = fahrzeug.Sp;
            vehicleDto.OperatingHours = fahrzeug.Bstunden;
            vehicleDto.AccidentPreventionRegulationDate = fahrzeug.Uvv;
            vehicleDto.ParticulatesBadge = fahrzeug.Fplakette;
            vehicleDto.DatECode = fahrzeug.Ec;
            vehicleDto.StandingCount = fahrzeug.Stehplatz;
            vehicleDto.DriveAxleCount = fahrzeug.Angachs;
            vehicleDto.AxleCount = fahrzeug.Achs;
            vehicleDto.NextTachographInspectionDate = fahrzeug.Datensr;
            vehicleDto.CylinderConfiguration = fahrzeug.Bform;
            vehicleDto.Cylinders = fahrzeug.Zylinder;
            vehicleDto.GearDriveType = fahrzeug.Getriebe;
            vehicleDto.GearCount = fahrzeug.Gaenge;
            vehicleDto.PlateNumberAnnotations = fahrzeug.Textefkz;
            vehicleDto.FuelConsumption = fahrzeug.Verbrauch;
            vehicleDto.OverallDimension = fahrzeug.Maalles;
            vehicleDto.EmissionClass = fahrzeug.Emission;
            vehicleDto.GasTestDate = fahrzeug.Fluessiggas;
            vehicleDto.GgvsTestDate = fahrzeug.Ggvs;
            vehicleDto.PowerSecond = fahrzeug.Leistung2Motor;
            vehicleDto.BatteryCapacity = fahrzeug.Batteriekapazitaet;

            vehicleDto.StandardEquipment = (textListe.Find(x => x.Gkz == LongTextKennzeichen.FahrzeugAusstattungStandard.ToString("G") && x.Zeile == 1)
                ?? new LongTextData() { Ltext = string.Empty }).Ltext;

            vehicleDto.ExtraEquipment = (textListe.Find(x => x.Gkz == LongTextKennzeichen.FahrzeugAusstattungStandard.ToString("G") && x.Zeile == 6)
                ?? new LongTextData() { Ltext = string.Empty }).Ltext;

            vehicleDto.SupplementaryEquipment = (textListe.Find(x => x.Gkz == LongTextKennzeichen.Freitext.ToString("G") && x.Zeile == 2)
                ?? new LongTextData() { Ltext = string.Empty }).Ltext;

            return vehicleDto;
        }

        /// <summary>
        /// Finds the case setting that holds the calculation id for the named provider. Returns
        /// null for a null case, null settings or an empty name. Names without a setting type in
        /// the switch leave the type id null, and Find then returns the first setting whose type id
        /// is also null, or null when there is none.
        /// </summary>
        internal CaseSettingDto GetCalculationId(CaseDto caseDto, string calculationProviderName)
        {
            if (caseDto?.CaseSettings == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(calculationProviderName))
            {
                return null;
            }

            int? caseSettingTypeId = null;
            switch (calculationProviderName)
            {
                case "AudaPad3":
                    break;
                case "GtMotive":
                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "GtMotiveCalculationId");
                    break;
                case "QapterClaims":
                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "QapterClaimsCalculationId");
                    break;
                case "Schwacke":
                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "SchwackeCalculationId");
                    break;
                case "SilverDat2":
                    break;
                case "SilverDat3":
                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "CalculationDossierId");
                    break;
            }

            var setting = caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId);
            return setting;
        }



        /// <summary>
        /// Records the report's calculation source on the case. Only the first data source with
        /// QuelleTypId 1 is considered; without a list or such a source the method returns false
        /// and changes nothing, otherwise it returns true. Depending on QuelleId it adds the
        /// source-specific id settings and sets CalculationProviderId. caseDto must be non-null.
        /// </summary>
        internal bool AddCalculationProvider(CaseDto caseDto, List<GutachtenDatenquelleData> datenquellen, FahrzeugSchwackeData fahrzeugSchwacke, string qapterClaimsTaskId = null, string silverDatcalculationId = null, string gtMotiveCalculationId = null)
        {
            if (datenquellen == null)
            {
                return false;
            }

            var datenquelle = datenquellen.Find(match => match.QuelleTypId == 1);

            if (datenquelle == null)
            {
                return false;
            }

            if (caseDto.CaseSettings == null)
            {
                caseDto.CaseSettings = new List<CaseSettingDto>();
            }

            int? caseSettingTypeId = null;
            int? calcProvId = null;
            // Each branch resolves its own setting type and provider id; QuelleId values without
            // their own case, and those whose case only breaks, add no setting.
            switch (datenquelle.QuelleId)
            {
                case 1: //AudaPad3

                    break;
                case 7: //QapterClaims

                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "QapterClaimsCalculationId");
                    // Settings are added only when no setting of that type exists yet, so an
                    // existing id is never replaced and repeated calls don't create duplicates.
                    if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                    {
                        caseDto.CaseSettings.Add(new CaseSettingDto()
                        {
                            CaseSettingTypeId = caseSettingTypeId,
                            Value = qapterClaimsTaskId
                        });
                    }

                    calcProvId = _enumFactory.GetIdFromName("CalculationProvider", "QapterClaims");
                    break;
                case 2: //SilverDat2

                    break;
                case 4: //SilverDat3

                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "CalculationDossierId");
                    if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                    {
                        caseDto.CaseSettings.Add(new CaseSettingDto()
                        {
                            CaseSettingTypeId = caseSettingTypeId,
                            Value = silverDatcalculationId
                        });
                    }

                    calcProvId = _enumFactory.GetIdFromName("CalculationProvider", "SilverDat3");
                    break;
                case 10: //Schwacke2007ISO8859_1   

                    break;
                case 9: //GtMotive

                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "GtMotiveCalculationId");
                    if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                    {
                        caseDto.CaseSettings.Add(new CaseSettingDto()
                        {
                            CaseSettingTypeId = caseSettingTypeId,
                            Value = gtMotiveCalculationId
                        });
                    }

                    calcProvId = _enumFactory.GetIdFromName("CalculationProvider", "GtMotive");
                    break;
                case -1: // keine Quelle

                    break;
                case 3: //Schwacke2003Unicode
                    break;
                case 8: //Schwacke2007UTF8 

                    // QuelleId 8 also copies the vehicle code and WE number onto the vehicle DTO,
                    // creating the DTO when missing. The calculation id, login id and token are
                    // read from fahrzeugSchwacke directly, so this branch needs a non-null record.
                    if (caseDto.InsurantVehicle == null)
                    {
                        caseDto.InsurantVehicle = new VehicleDto();
                    }

                    caseDto.InsurantVehicle.SchwackeCode = fahrzeugSchwacke?.Schwackecode ?? null;
                    caseDto.InsurantVehicle.SchwackeWeNumber = fahrzeugSchwacke?.WeNummer ?? null;

                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "SchwackeCalculationId");
                    if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                    {
                        caseDto.CaseSettings.Add(new CaseSettingDto()
                        {
                            CaseSettingTypeId = caseSettingTypeId,
                            Value = fahrzeugSchwacke.CalculationId.ToString()
                        });
                    }

                    // Login id and token settings are added only when present, each under its own
                    // setting type and each only once.
                    if (fahrzeugSchwacke.LoginId != null)
                    {
                        caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "SchwackeLoginId");
                        if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                        {
                            caseDto.CaseSettings.Add(new CaseSettingDto()
                            {
                                CaseSettingTypeId = caseSettingTypeId,
                                Value = fahrzeugSchwacke.LoginId.ToString()
                            });
                        }
                    }

                    if (!string.IsNullOrEmpty(fahrzeugSchwacke.Tocken))
                    {
                        caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "SchwackeToken");
                        if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                        {
                            caseDto.CaseSettings.Add(new CaseSettingDto()
                            {
                                CaseSettingTypeId = caseSettingTypeId,
                                Value = fahrzeugSchwacke.Tocken
                            });
                        }
                    }

                    calcProvId = _enumFactory.GetIdFromName("CalculationProvider", "Schwacke");
                    break;
                default:
                    break;
            }

            // A matched source without a provider assignment, or the default branch, sets
            // CalculationProviderId to null, replacing any earlier value.
            caseDto.CalculationProviderId = calcProvId;
            return true;
        }

        /// <summary>
        /// Returns the case setting whose type is ValuationDossierId, since that type id is the one
        /// the final lookup uses, or null when the case, its settings or the provider name are
        /// missing or no such setting exists.
        /// </summary>
        internal CaseSettingDto GetValuationId(CaseDto caseDto, string valuationProviderName)
        {
            if (caseDto?.CaseSettings == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(valuationProviderName))
            {
                return null;
            }

            int? caseSettingTypeId = null;
            switch (valuationProviderName)
            {
                case "AudaPad3":
                    break;
                case "GtMotive":
                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "GtMotiveCalculationId");
                    break;
                case "QapterClaims":
                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "QapterClaimsCalculationId");
                    break;
                case "Schwacke":
                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "SchwackeCalculationId");
                    break;
                case "SilverDat2":
                    break;
                case "SilverDat3":
                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "CalculationDossierId");
                    break;
            }

            caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "ValuationDossierId");

            var setting = caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId);
            return setting;
        }

        /// <summary>
        /// Valuation counterpart of AddCalculationProvider: it reads the first data source with
        /// QuelleTypId 2, returns false without one, and otherwise sets ValuationProviderId and
        /// returns true. The provider id is resolved from the CalculationProvider enum in every
        /// branch. QuelleId 4 stores the dossier id under ValuationDossierId, while QuelleId 7 uses
        /// the same setting type as the calculation branch, so whichever Add call runs first
        /// supplies that value. QuelleId 9 sets no provider.
        /// </summary>
        internal bool AddValuationProvider(CaseDto caseDto, List<GutachtenDatenquelleData> datenquellen, FahrzeugSchwackeData fahrzeugSchwacke, string qapterClaimsTaskId = null, string silverDatValuationId = null)
        {
            if (datenquellen == null)
            {
                return false;
            }

            var datenquelle = datenquellen.Find(match => match.QuelleTypId == 2);

            if (datenquelle == null)
            {
                return false;
            }

            if (caseDto.CaseSettings == null)
            {
                caseDto.CaseSettings = new List<CaseSettingDto>();
            }

            int? caseSettingTypeId = null;
            int? valProvId = null;
            switch (datenquelle.QuelleId)
            {
                case 1: //AudaPad3

                    break;
                case 7: //QapterClaims

                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "QapterClaimsCalculationId");
                    if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                    {
                        caseDto.CaseSettings.Add(new CaseSettingDto()
                        {
                            CaseSettingTypeId = caseSettingTypeId,
                            Value = qapterClaimsTaskId
                        });
                    }

                    valProvId = _enumFactory.GetIdFromName("CalculationProvider", "QapterClaims");
                    break;
                case 2: //SilverDat2

                    break;
                case 4: //SilverDat3

                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "ValuationDossierId");
                    if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                    {
                        caseDto.CaseSettings.Add(new CaseSettingDto()
                        {
                            CaseSettingTypeId = caseSettingTypeId,
                            Value = silverDatValuationId
                        });
                    }

                    valProvId = _enumFactory.GetIdFromName("CalculationProvider", "SilverDat3");
                    break;
                case 10: //Schwacke2007ISO8859_1   

                    break;
                case 9: //GtMotive

                    break;
                case -1: // keine Quelle

                    break;
                case 3: //Schwacke2003Unicode
                    break;
                case 8: //Schwacke2007UTF8 

                    // QuelleId 8 mirrors the calculation branch, including the shared setting
                    // types, so after both Add methods ran each setting still exists only once.
                    if (caseDto.InsurantVehicle == null)
                    {
                        caseDto.InsurantVehicle = new VehicleDto();
                    }

                    caseDto.InsurantVehicle.SchwackeCode = fahrzeugSchwacke?.Schwackecode ?? null;
                    caseDto.InsurantVehicle.SchwackeWeNumber = fahrzeugSchwacke?.WeNummer ?? null;

                    caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "SchwackeCalculationId");
                    if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                    {
                        caseDto.CaseSettings.Add(new CaseSettingDto()
                        {
                            CaseSettingTypeId = caseSettingTypeId,
                            Value = fahrzeugSchwacke.CalculationId.ToString()
                        });
                    }

                    if (fahrzeugSchwacke.LoginId != null)
                    {
                        caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "SchwackeLoginId");
                        if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                        {
                            caseDto.CaseSettings.Add(new CaseSettingDto()
                            {
                                CaseSettingTypeId = caseSettingTypeId,
                                Value = fahrzeugSchwacke.LoginId.ToString()
                            });
                        }
                    }

                    if (!string.IsNullOrEmpty(fahrzeugSchwacke.Tocken))
                    {
                        caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "SchwackeToken");
                        if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
                        {
                            caseDto.CaseSettings.Add(new CaseSettingDto()
                            {
                                CaseSettingTypeId = caseSettingTypeId,
                                Value = fahrzeugSchwacke.Tocken
                            });
                        }
                    }

                    valProvId = _enumFactory.GetIdFromName("CalculationProvider", "Schwacke");
                    break;
                default:
                    break;
            }

            caseDto.ValuationProviderId = valProvId;
            return true;
        }

        /// <summary>
        /// Converts case notes into local note records with the author as "First Last" trimmed, or
        /// empty when NoteByUser is null, and DateTime.Now when the note has no date. Returns null
        /// when there are no notes; caseDto itself must be non-null.
        /// </summary>
        internal List<GutachtenNotizenData> ToNotes(CaseDto caseDto)
        {
            if (caseDto.CaseNotes == null || caseDto.CaseNotes.Count == 0)
            {
                return null;
            }

            List<GutachtenNotizenData> listGutachtenNotizen = new List<GutachtenNotizenData>();

            foreach (CaseNoteDto caseNote in caseDto.CaseNotes)
            {
                string locName = caseNote.NoteByUser != null ? (caseNote.NoteByUser.FirstName + " " + caseNote.NoteByUser.LastName).Trim() : string.Empty;
                listGutachtenNotizen.Add(new GutachtenNotizenData()
                {
                    Datum = caseNote.NoteDate ?? DateTime.Now,
                    Name = locName,
                    Ltext = caseNote.Note,
                    ModifiedFromExternalSystem = caseNote.Modified,
                });
            }

            return listGutachtenNotizen;
        }

        /// <summary>
        /// Converts local notes into case notes all attributed to the given user id and stamped
        /// Modified with the current time. A stored author name is prepended to the text, so name
        /// "A" and text "done" give "A: done". Returns null for a null or empty list.
        /// </summary>
        internal List<CaseNoteDto> ToNotesDto(List<GutachtenNotizenData> listNotizen, int noteByUserId)
        {
            if (listNotizen == null || listNotizen.Any() == false)
            {
                return null;
            }

            var listCaseNoteDto = new List<CaseNoteDto>();

            foreach (GutachtenNotizenData gutachtenNotizenData in listNotizen)
            {
                var caseNote = new CaseNoteDto
                {
                    Note = gutachtenNotizenData.Ltext,
                    NoteDate = gutachtenNotizenData.Datum,
                    NoteByUserId = noteByUserId,
                    Modified = DateTime.Now
                };

                if (!string.IsNullOrEmpty(gutachtenNotizenData.Name))
                {
                    caseNote.Note = gutachtenNotizenData.Name + ": " + gutachtenNotizenData.Ltext;
                }

                listCaseNoteDto.Add(caseNote);
            }

            return listCaseNoteDto;
        }

        /// <summary>
        /// Adds the order number of the last order in the list as the ExternalAssignmentNumber
        /// setting unless a setting of that type already exists. Returns false only for a null or
        /// empty order list; an existing setting leaves the case unchanged but still returns true.
        /// </summary>
        internal bool AddExternalAssignmentNumber(CaseDto caseDto, List<GutachtenGdvAuftragData> gdvAuftraege)
        {
            if (gdvAuftraege == null || gdvAuftraege.Count() == 0)
            {
                return false;
            }

            if (caseDto.CaseSettings == null)
            {
                caseDto.CaseSettings = new List<CaseSettingDto>();
            }

            var caseSettingTypeId = _enumFactory.GetIdFromName("CaseSettingType", "ExternalAssignmentNumber");
            if (caseDto.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) == null)
            {
                GutachtenGdvAuftragData assignemntData = gdvAuftraege.LastOrDefault();

                caseDto.CaseSettings.Add(new CaseSettingDto()
                {
                    CaseSettingTypeId = caseSettingTypeId,
                    Value = assignemntData.Auftragsnr
                });
            }

            return true;
        }

        /// <summary>
        /// Maps a remote case state id to the local state code through the state's enum name:
        /// Complete gives 1000, while the listed other names, unknown names and ids without a name
        /// give 0.
        /// </summary>
        private int ToCppStateId(int sollerenStateId)
        {
            var caseState = _enumFactory.GetName("CaseState", sollerenStateId);

            if (string.IsNullOrEmpty(caseState))
            {
                return 0;
            }

            switch (caseState)
            {
                case "Readonly":
                case "Editable":
                case "ReadyForDownload":
                case "Downloaded":
                case "Deleted":
                    return 0; //Gelb
                case "Complete":
                    return 1000; //Grün
            }

            return 0;
        }

        /// <summary>
        /// Supplies the insurance company value for the case: the insurer's name when non-empty,
        /// otherwise null, which is also the result for a null insurer.
        /// </summary>
        private string GetVuNummer(GutachtenData gutachten, VersicherungData versicherung)
        {
            if (versicherung == null)
            {
                return null;
            }

            if (!string.IsNullOrEmpty(versicherung.Name))
            {
                return versicherung.Name;
            }

            return null;
        }
        
   }
}
