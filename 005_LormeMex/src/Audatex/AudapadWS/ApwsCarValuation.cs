/*
 * Sets which valuation output kind a CarValuations object requests by mapping a fixed display text
 * to an identifier string. It creates any missing container along the path CarValuations,
 * VehicleSpecAndValueList, IcvPostValuation, writes the identifier into OutputValueKind and sets
 * IcvMode to "LongValuation".
 */
using System;
using ValtaRen.SaxifData;

namespace LormeMex.Audatex.AudapadWS
{
    public class ApwsCarValuation
    {
        public static CarValuations SetCarValuationOption(string textKonstante, CarValuations carValuations)
        {
            if (carValuations == null)
            {
                carValuations = new CarValuations();
            }

            // Null or empty text returns early, before any nested object is created or IcvMode is
            // set.
            if (String.IsNullOrEmpty(textKonstante))
            {
                return carValuations;
            }

            string bezeichnung = String.Empty;
            // The match is exact and case-sensitive; for example, "925 Marktwert" gives
            // "ResidualValue_925". The leading three-digit number of each text reappears as the
            // suffix of its identifier.
            if (textKonstante == "902 EKW o. MwSt.") bezeichnung = "BuyingPrice_902";
            else if (textKonstante == "904 EKW o. MwSt. / xx% MwSt. / EKW m. xx % MwSt.") bezeichnung = "BuyingPrice_904";
            else if (textKonstante == "914 VKW o. MwSt. / xx% MwSt. / VKW m. xx % MwSt.") bezeichnung = "BuyingAndSellingPrice_914";
            else if (textKonstante == "925 Marktwert") bezeichnung = "ResidualValue_925";
            else if (textKonstante == "931 WBW o. MwSt./ xx % MwSt.") bezeichnung = "ReplacementValue_931";
            else if (textKonstante == "932 WBW o. MwSt.") bezeichnung = "ReplacementValue_932";
            else if (textKonstante == "933 WBW m. MwSt.") bezeichnung = "ReplacementValue_933";
            else if (textKonstante == "937 WBW o. MwSt. /xx % MwSt./ WBW m. xx % MwSt.") bezeichnung = "ReplacementValue_937";
            else if (textKonstante == "940 VKW + EKW m. MwSt. / enth. MwSt.") bezeichnung = "BuyingAndSellingPrice_940";
            else if (textKonstante == "950 WBW m. MwSt. /WBW o. MwSt. (regel)") bezeichnung = "ReplacementValue_950";
            else if (textKonstante == "954 WBW (MwSt. nicht ausweisbar)") bezeichnung = "ReplacementValue_954";
            else if (textKonstante == "961 WBW m. MwSt. / WBW diff. Xx %") bezeichnung = "ReplacementValue_961";
            else if (textKonstante == "962 WBW m. MwSt. / WBW diff. Xx % / WBW o. MwSt. (regel)") bezeichnung = "ReplacementValue_962";
            else if (textKonstante == "965 WBWdiff. Xx%") bezeichnung = "ReplacementValue_965";

            // A non-empty text that matches no entry still reaches this point, so OutputValueKind
            // becomes an empty string and IcvMode is still set.
            if (carValuations.VehicleSpecAndValueList == null)
            {
                carValuations.VehicleSpecAndValueList = new VehicleSpecAndValueList();
            }

            if (carValuations.VehicleSpecAndValueList.IcvPostValuation == null)
            {
                carValuations.VehicleSpecAndValueList.IcvPostValuation = new IcvPostValuation();
            }

            // This overwrites any earlier OutputValueKind, so the last call wins.
            carValuations.VehicleSpecAndValueList.IcvPostValuation.OutputValueKind = bezeichnung;
            carValuations.VehicleSpecAndValueList.IcvMode = "LongValuation";
            return carValuations;
        }
    }
}
