/*
 * Turns configuration text into the web-service release restriction value and translates that
 * value into the two parallel enum types releaseRestriction1 and releaseRestriction2. Text is
 * matched after upper-casing, so letter case in the input does not matter, and unrecognised, empty
 * or null input falls back to ALL. The two translation methods map member by member by name, not
 * by numeric value, so they do not depend on how the enums number their members. A member missing
 * from a switch ends up as ALL.
 */
using RensaFen.DatWebService;
using System;

namespace LormeMex.DAT.Common
{
    public static class DatRestrictionFactory
    {
        /// <summary>
        /// Example: "appraisal_and_repair" becomes "APPRAISAL_AND_REPAIR" and returns
        /// APPRAISAL_AND_REPAIR, while "Repair " with a trailing space matches no case and returns
        /// ALL, because the text is not trimmed.
        /// </summary>
        public static releaseRestriction ToReleaseRestriction(string releaseRestrictionText)
        {
            // The null-conditional call yields null for null input; null matches no case label and
            // lands in default.
            switch (releaseRestrictionText?.ToUpper())
            {
                // Labels are written in upper case because the switch compares against the
                // upper-cased input; a label containing lower-case letters would never match.
                case "ALL":
                    return releaseRestriction.ALL;
                case "REPAIR":
                    return releaseRestriction.REPAIR;
                case "APPRAISAL":
                    return releaseRestriction.APPRAISAL;
                case "GLASS":
                    return releaseRestriction.GLASS;
                case "APPRAISALNEW":
                    return releaseRestriction.APPRAISALNEW;
                case "APPRAISALSHORT":
                    return releaseRestriction.APPRAISALSHORT;
                case "TCO":
                    return releaseRestriction.TCO;
                case "APPRAISAL_AND_REPAIR":
                    return releaseRestriction.APPRAISAL_AND_REPAIR;
                case "TCO_NEW":
                    return releaseRestriction.TCO_NEW;
                case "CA_DATAENGINEERINGMODE":
                    return releaseRestriction.CA_DATAENGINEERINGMODE;
                case "VA_DATAENGINEERINGMODE":
                    return releaseRestriction.VA_DATAENGINEERINGMODE;
                case "COMPREHENSIVE":
                    return releaseRestriction.COMPREHENSIVE;
                case "APPRAISALNEWFORMER":
                    return releaseRestriction.APPRAISALNEWFORMER;
                case "REPAIR_OR_REPAIR_INCOMPLETE":
                    return releaseRestriction.REPAIR_OR_REPAIR_INCOMPLETE;
                case "COMPREHENSIVE_OR_REPAIR_INCOMPLETE":
                    return releaseRestriction.COMPREHENSIVE_OR_REPAIR_INCOMPLETE;
                case "ALL_OR_REPAIR_OR_APPRAISAL":
                    return releaseRestriction.ALL_OR_REPAIR_OR_APPRAISAL;
                // Also the result for empty text, so a missing setting behaves like an explicit
                // "ALL" and a misspelt value cannot be told apart by the return value.
                default:
                    return releaseRestriction.ALL;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can call it; each case returns the member of the
        /// same name.
        /// </summary>
        internal static releaseRestriction1 ToReleaseRestriction1(releaseRestriction releaseRestriction)
        {
            // The switch is over the source enum, so the compiler checks that each label names an
            // existing releaseRestriction member.
            switch (releaseRestriction)
            {
                case releaseRestriction.ALL:
                    return releaseRestriction1.ALL;
                case releaseRestriction.REPAIR:
                    return releaseRestriction1.REPAIR;
                case releaseRestriction.APPRAISAL:
                    return releaseRestriction1.APPRAISAL;
                case releaseRestriction.GLASS:
                    return releaseRestriction1.GLASS;
                case releaseRestriction.APPRAISALNEW:
                    return releaseRestriction1.APPRAISALNEW;
                case releaseRestriction.APPRAISALSHORT:
                    return releaseRestriction1.APPRAISALSHORT;
                case releaseRestriction.TCO:
                    return releaseRestriction1.TCO;
                case releaseRestriction.APPRAISAL_AND_REPAIR:
                    return releaseRestriction1.APPRAISAL_AND_REPAIR;
                case releaseRestriction.TCO_NEW:
                    return releaseRestriction1.TCO_NEW;
                case releaseRestriction.CA_DATAENGINEERINGMODE:
                    return releaseRestriction1.CA_DATAENGINEERINGMODE;
                case releaseRestriction.VA_DATAENGINEERINGMODE:
                    return releaseRestriction1.VA_DATAENGINEERINGMODE;
                case releaseRestriction.COMPREHENSIVE:
                    return releaseRestriction1.COMPREHENSIVE;
                case releaseRestriction.APPRAISALNEWFORMER:
                    return releaseRestriction1.APPRAISALNEWFORMER;
                case releaseRestriction.REPAIR_OR_REPAIR_INCOMPLETE:
                    return releaseRestriction1.REPAIR_OR_REPAIR_INCOMPLETE;
                case releaseRestriction.COMPREHENSIVE_OR_REPAIR_INCOMPLETE:
                    return releaseRestriction1.COMPREHENSIVE_OR_REPAIR_INCOMPLETE;
                case releaseRestriction.ALL_OR_REPAIR_OR_APPRAISAL:
                    return releaseRestriction1.ALL_OR_REPAIR_OR_APPRAISAL;
                // Reached only for values outside the listed members, such as an integer cast to
                // the enum; these become ALL rather than throwing.
                default:
                    return releaseRestriction1.ALL;
            }
        }

        /// <summary>
        /// Uses the same name-for-name mapping as ToReleaseRestriction1, but into
        /// releaseRestriction2; a member added to releaseRestriction has to be listed in both
        /// methods, or it maps to ALL.
        /// </summary>
        internal static releaseRestriction2 ToReleaseRestriction2(releaseRestriction releaseRestriction)
        {
            switch (releaseRestriction)
            {
                case releaseRestriction.ALL:
                    return releaseRestriction2.ALL;
                case releaseRestriction.REPAIR:
                    return releaseRestriction2.REPAIR;
                case releaseRestriction.APPRAISAL:
                    return releaseRestriction2.APPRAISAL;
                case releaseRestriction.GLASS:
                    return releaseRestriction2.GLASS;
                case releaseRestriction.APPRAISALNEW:
                    return releaseRestriction2.APPRAISALNEW;
                case releaseRestriction.APPRAISALSHORT:
                    return releaseRestriction2.APPRAISALSHORT;
                case releaseRestriction.TCO:
                    return releaseRestriction2.TCO;
                case releaseRestriction.APPRAISAL_AND_REPAIR:
                    return releaseRestriction2.APPRAISAL_AND_REPAIR;
                case releaseRestriction.TCO_NEW:
                    return releaseRestriction2.TCO_NEW;
                case releaseRestriction.CA_DATAENGINEERINGMODE:
                    return releaseRestriction2.CA_DATAENGINEERINGMODE;
                case releaseRestriction.VA_DATAENGINEERINGMODE:
                    return releaseRestriction2.VA_DATAENGINEERINGMODE;
                case releaseRestriction.COMPREHENSIVE:
                    return releaseRestriction2.COMPREHENSIVE;
                case releaseRestriction.APPRAISALNEWFORMER:
                    return releaseRestriction2.APPRAISALNEWFORMER;
                case releaseRestriction.REPAIR_OR_REPAIR_INCOMPLETE:
                    return releaseRestriction2.REPAIR_OR_REPAIR_INCOMPLETE;
                case releaseRestriction.COMPREHENSIVE_OR_REPAIR_INCOMPLETE:
                    return releaseRestriction2.COMPREHENSIVE_OR_REPAIR_INCOMPLETE;
                case releaseRestriction.ALL_OR_REPAIR_OR_APPRAISAL:
                    return releaseRestriction2.ALL_OR_REPAIR_OR_APPRAISAL;
                // Same fallback as in ToReleaseRestriction1: unlisted values return ALL.
                default:
                    return releaseRestriction2.ALL;
            }
        }
    }
}
