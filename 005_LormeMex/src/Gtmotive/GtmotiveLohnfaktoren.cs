/*
 * Builds the user-data block of an estimate request from the labour-rate factors stored for one
 * appraisal. GetLohnfaktoren loads a LohnfaktorenGtmotiveData record through LohnfaktorenFactory,
 * using the database engine handed to the constructor. It returns null when there is no record or
 * the record's Id is 0. Otherwise it fills hourly-rate groups for mechanics, body, paint,
 * electricity and trim, each with up to three tiers, and adds a paint-system entry when the caller
 * asks for one and one is set. The class keeps no state besides the engine, so calls do not depend
 * on each other.
 */
using DorleRix.Data;
using DorleRix.Enums;
using LormeMex.Kalkulation;
using RensaFenGtmotive.Objects.Request;
using DorleRix.Basis;

using requestRequestInfoEstimateEstimateInfoUserData = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserData;
using requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystem = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystem;
using requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystemValue = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystemValue;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourList = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourList;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBody = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBody;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT1 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT1;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT2 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT2;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT3 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT3;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricity = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricity;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT1 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT1;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT2 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT2;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT3 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT3;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanics = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanics;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT1 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT1;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT2 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT2;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT3 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT3;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaint = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaint;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT1 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT1;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT2 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT2;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT3 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT3;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrim = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrim;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT1 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT1;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT2 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT2;
using requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT3 = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT3;
using requestRequestInfoEstimateEstimateInfoUserDataPaint = RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoUserDataPaint;

namespace LormeMex.Gtmotive
{
    /// <summary>
    /// Turns a stored labour-factor record into the nested request objects, one group per trade
    /// with tiers t1 to t3.
    /// </summary>
    public class GtmotiveLohnfaktoren
    {
        /// <summary>
        /// Only used to create a LohnfaktorenFactory on each call; it is never replaced after
        /// construction.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Keeps the engine as given; nothing here checks it for null, so a null engine only
        /// matters once GetLohnfaktoren runs.
        /// </summary>
        public GtmotiveLohnfaktoren(DatabaseEngine dbEngine)
        {
            _dbEngine = dbEngine;
        }

        /// <summary>
        /// Returns null when no usable record exists, and otherwise a user-data object whose
        /// priceByHourList is always set. mitLackiersystem only decides whether the paint section
        /// may be filled; when it is false, paint stays null whatever the record says.
        /// </summary>
        public requestRequestInfoEstimateEstimateInfoUserData GetLohnfaktoren(int gutachtenId, bool mitLackiersystem)
        {
            // Stays null on both early exits, so callers must handle a null result.
            requestRequestInfoEstimateEstimateInfoUserData oResult = null;

            // A new factory is created for every call, so each call reads the record for
            // gutachtenId afresh.
            LohnfaktorenGtmotiveData oAuftragLohnfaktoren = new LohnfaktorenFactory(_dbEngine).GetGtmotiveLohnfaktoren(gutachtenId);

            if (oAuftragLohnfaktoren == null)
                return oResult;
            // An Id of 0 counts as no record, so an empty object from the factory gives the same
            // null result as a missing one.
            if (oAuftragLohnfaktoren.Id == 0)
                return oResult;

            // From here on the method always returns this object, even when every rate field is
            // null.
            oResult = new requestRequestInfoEstimateEstimateInfoUserData();
            {
                if (oAuftragLohnfaktoren != null)
                {
                    // Created before any checks, so it is attached even when all five groups stay
                    // null, giving an empty rate list.
                    requestRequestInfoEstimateEstimateInfoUserDataPriceByHourList oUserDataPriceByHourList =
                        new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourList();
                    // A group is built only if at least one of its three tiers has a value.
                    // Missing tiers stay null inside the group. For example, with Mechanik_1 = 95
                    // and the other two null, mechanics.t1.value is "95" and t2 and t3 are null.
                    if (oAuftragLohnfaktoren.Mechanik_1 != null || oAuftragLohnfaktoren.Mechanik_2 != null ||
                       oAuftragLohnfaktoren.Mechanik_3 != null)
                    {

                        // Each tier's number becomes text through Value.ToString() with no
                        // explicit format or culture.
                        oUserDataPriceByHourList.mechanics = new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanics
                        {
                            t1 = (oAuftragLohnfaktoren.Mechanik_1 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT1() { value = oAuftragLohnfaktoren.Mechanik_1.Value.ToString() },
                            t2 = (oAuftragLohnfaktoren.Mechanik_2 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT2() { value = oAuftragLohnfaktoren.Mechanik_2.Value.ToString() },
                            t3 = (oAuftragLohnfaktoren.Mechanik_3 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT3() { value = oAuftragLohnfaktoren.Mechanik_3.Value.ToString() }
                        };

                    }
                    // Karosserie_1 to _3 fill the body group under the same rule: the group
                    // appears if any tier is set, and null tiers stay null.
                    if (oAuftragLohnfaktoren.Karosserie_1 != null || oAuftragLohnfaktoren.Karosserie_2 != null ||
                       oAuftragLohnfaktoren.Karosserie_3 != null)
                    {
                        oUserDataPriceByHourList.body = new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBody
                        {
                            t1 = (oAuftragLohnfaktoren.Karosserie_1 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT1() { value = oAuftragLohnfaktoren.Karosserie_1.Value.ToString() },
                            t2 = (oAuftragLohnfaktoren.Karosserie_2 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT2() { value = oAuftragLohnfaktoren.Karosserie_2.Value.ToString() },
                            t3 = (oAuftragLohnfaktoren.Karosserie_3 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT3() { value = oAuftragLohnfaktoren.Karosserie_3.Value.ToString() },
                        };
                    }
                    // Lackierung_1 to _3 fill the paint-rate group. This is separate from the
                    // paint-system section further down, which is written to oResult.paint.
                    if (oAuftragLohnfaktoren.Lackierung_1 != null || oAuftragLohnfaktoren.Lackierung_2 != null ||
                       oAuftragLohnfaktoren.Lackierung_3 != null)
                    {
                        oUserDataPriceByHourList.paint = new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaint
                        {
                            t1 = (oAuftragLohnfaktoren.Lackierung_1 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT1() { value = oAuftragLohnfaktoren.Lackierung_1.Value.ToString() },
                            t2 = (oAuftragLohnfaktoren.Lackierung_2 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT2() { value = oAuftragLohnfaktoren.Lackierung_2.Value.ToString() },
                            t3 = (oAuftragLohnfaktoren.Lackierung_3 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT3() { value = oAuftragLohnfaktoren.Lackierung_3.Value.ToString() },
                        };
                    }
                    // Elektrik_1 to _3 fill the electricity group, tier by tier, under the same
                    // null rule.
                    if (oAuftragLohnfaktoren.Elektrik_1 != null || oAuftragLohnfaktoren.Elektrik_2 != null ||
                        oAuftragLohnfaktoren.Elektrik_3 != null)
                    {
                        oUserDataPriceByHourList.electricity = new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricity
                        {
                            t1 = (oAuftragLohnfaktoren.Elektrik_1 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT1() { value = oAuftragLohnfaktoren.Elektrik_1.Value.ToString() },
                            t2 = (oAuftragLohnfaktoren.Elektrik_2 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT2() { value = oAuftragLohnfaktoren.Elektrik_2.Value.ToString() },
                            t3 = (oAuftragLohnfaktoren.Elektrik_3 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT3() { value = oAuftragLohnfaktoren.Elektrik_3.Value.ToString() }
                        };
                    }
                    // Verkleidung_1 to _3 fill the trim group, the last of the five groups.
                    if (oAuftragLohnfaktoren.Verkleidung_1 != null || oAuftragLohnfaktoren.Verkleidung_2 != null ||
                        oAuftragLohnfaktoren.Verkleidung_3 != null)
                    {
                        oUserDataPriceByHourList.trim = new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrim
                        {
                            t1 = (oAuftragLohnfaktoren.Verkleidung_1 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT1() { value = oAuftragLohnfaktoren.Verkleidung_1.Value.ToString() },
                            t2 = (oAuftragLohnfaktoren.Verkleidung_2 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT2() { value = oAuftragLohnfaktoren.Verkleidung_2.Value.ToString() },
                            t3 = (oAuftragLohnfaktoren.Verkleidung_3 == null) ? null : new requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT3() { value = oAuftragLohnfaktoren.Verkleidung_3.Value.ToString() }

                        };
                    }

                    // Assigned even if no group was built above, so priceByHourList is never null
                    // in a returned object.
                    oResult.priceByHourList = oUserDataPriceByHourList;

                    // The stored integer is cast to ELackiersystem. Both conditions must hold:
                    // with mitLackiersystem true but a stored value of Nichts, no paint section is
                    // written.
                    if (mitLackiersystem && (ELackiersystem)oAuftragLohnfaktoren.Lackiersystem != ELackiersystem.Nichts)
                    {
                        // Created before the switch, so a value matched by none of the cases still
                        // ends up in the request.
                        requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystem oPaintPaintSystem = new requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystem();
                        // Only four enum members are mapped to request values. Any other value
                        // that is not Nichts leaves oPaintPaintSystem.value at the default the new
                        // object holds.
                        switch ((ELackiersystem)oAuftragLohnfaktoren.Lackiersystem)
                        {
                            // Each case copies the member of the same name from the local enum to
                            // the request enum; no other translation takes place.
                            case ELackiersystem.Standox:
                                oPaintPaintSystem.value = requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystemValue.Standox;
                                break;
                            case ELackiersystem.SikkensCromax:
                                oPaintPaintSystem.value = requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystemValue.SikkensCromax;
                                break;
                            case ELackiersystem.NovolWop:
                                oPaintPaintSystem.value = requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystemValue.NovolWop;
                                break;
                            case ELackiersystem.SprintBlu02:
                                oPaintPaintSystem.value = requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystemValue.SprintBlu02;
                                break;
                        }
                        // The paint wrapper holds only the paint system. It is created whenever
                        // the condition above holds, even if the switch assigned nothing.
                        oResult.paint = new requestRequestInfoEstimateEstimateInfoUserDataPaint
                        {
                            paintSystem = oPaintPaintSystem
                        };
                    }
                }
            }

            // Either the filled object or the null from one of the early exits.
            return oResult;
        }
    }
}
