/*
 * Builds the list of calculation options on a CLASSInput from AudapadWebserviceSettings.
 * SetCalculationOptions creates the input and its option list when they are missing, then handles
 * five settings in a fixed order. For each non-empty setting it first removes an option of the
 * same name through DeleteWennExist and then appends a new one, so the setting replaces the option
 * rather than duplicating it. Three settings pass through private mappers that turn a fixed
 * display text into a short code; the other two are mapped inline or copied as they are. An empty
 * setting leaves any option already present untouched.
 */
using System;
using DorleRix.Settings;
using ValtaRen.SaxifData;

namespace LormeMex.Audatex.AudapadWS
{
    public class ApwsCalculationOptions
    {
        /// <summary>
        /// Option names written into CalculationOptionType.Name; DeleteWennExist matches on these
        /// exact strings.
        /// </summary>
        private const string PrintOptionCode = "printOptionCode";
        private const string NumberOfLinesPerPage = "numberOfLinesPerPage";
        private const string TextCode = "textCode";
        private const string GlassCalculation = "glassCalculation";
        private const string CalculationTitle = "calculationTitle";
        private const string MoPrintCode = "moPrintCode";

        public static CLASSInput SetCalculationOptions(AudapadWebserviceSettings settings, CLASSInput classInput)
        {
            if (classInput == null)
                classInput = new CLASSInput();

            if (classInput.CalculationOptions == null)
            {
                classInput.CalculationOptions = new System.Collections.Generic.List<CalculationOptionType>();
            }

            // A replaced option is removed and then added again, so it ends up at the end of the
            // list instead of at its former position.
            if (!String.IsNullOrEmpty(settings.KonstantenTextcode))
            {
                classInput = DeleteWennExist(classInput, TextCode);
                classInput.CalculationOptions.Add(GetKonstanteTextCode(settings.KonstantenTextcode));
            }

            if (!String.IsNullOrEmpty(settings.KonstantenKalktitel))
            {
                classInput = DeleteWennExist(classInput, CalculationTitle);
                classInput.CalculationOptions.Add(GetKalkulationstitel(settings.KonstantenKalktitel));
            }

            if (!String.IsNullOrEmpty(settings.KonstantenAvAndruck))
            {
                classInput = DeleteWennExist(classInput, MoPrintCode);
                classInput.CalculationOptions.Add(GetAvAndruck(settings.KonstantenAvAndruck));
            }

            if (!String.IsNullOrEmpty(settings.KonstantenDruckvariante))
            {
                classInput = DeleteWennExist(classInput, PrintOptionCode);
                // Only the two listed texts map to a code, "05" or "06". Any other non-empty text
                // still adds a printOptionCode option, with an empty Value.
                classInput.CalculationOptions.Add(new CalculationOptionType
                {
                    Name = PrintOptionCode,
                    Value = (settings.KonstantenDruckvariante == "Arbeit, Lackierung, Teile" ? "05" : (settings.KonstantenDruckvariante == "Teile, Arbeit, Lackierung" ? "06" : String.Empty))
                });
            }

            if (!String.IsNullOrEmpty(settings.ZeilenProBlatt))
            {
                // The line count is copied verbatim, with no check that it is numeric.
                classInput = DeleteWennExist(classInput, NumberOfLinesPerPage);
                classInput.CalculationOptions.Add(new CalculationOptionType
                {
                    Name = NumberOfLinesPerPage,
                    Value = settings.ZeilenProBlatt
                });
            }

            return classInput;
        }

        private static CLASSInput DeleteWennExist(CLASSInput classInput, string nameToDelete)
        {
            if (String.IsNullOrEmpty(nameToDelete))
                return classInput;

            // Find returns only the first option with that name, so each call removes at most one
            // option; a list that already held two with the same name keeps the second.
            CalculationOptionType optionsItem = (classInput.CalculationOptions.Find(match => match.Name == nameToDelete));
            if (optionsItem != null)
            {
                classInput.CalculationOptions.Remove(optionsItem);
            }

            return classInput;
        }

        /// <summary>
        /// Maps one of two exact texts to "2" or "1". Unlike the two mappers below, an unknown text
        /// still gets the textCode name, with an empty Value.
        /// </summary>
        private static CalculationOptionType GetKonstanteTextCode(string textKonstante)
        {
            return new CalculationOptionType
            {
                Name = TextCode,
                Value = (textKonstante == "Arbeitspositionen mit Hersteller Langtext" ? "2" : (textKonstante == "Arbeitspositionen mit Hersteller Kurztext" ? "1" : String.Empty))
            };
        }

        private static CalculationOptionType GetKalkulationstitel(string textKonstante)
        {
            string calcKonstante = String.Empty;
            // The comparison is exact and case-sensitive: "Schadenkalkulation" gives Name
            // calculationTitle and Value "3", while "schadenkalkulation" matches nothing.
            if (textKonstante == "Gutachten") calcKonstante = "1";
            else if (textKonstante == "Gutachten / Kalkulation") calcKonstante = "2";
            else if (textKonstante == "Schadenkalkulation") calcKonstante = "3";
            else if (textKonstante == "Reparatur-Kalkulation (+ Schadennummer)") calcKonstante = "4";
            else if (textKonstante == "Glasschaden-Kalkulation") calcKonstante = "5";
            else if (textKonstante == "Kurzgutachten") calcKonstante = "6";
            else if (textKonstante == "Hagelschadenkalkulation") calcKonstante = "H";
            else if (textKonstante == "Service-Kalkulation") calcKonstante = "M";

            // When nothing matches, the option is returned with Name and Value unset, and
            // SetCalculationOptions still appends it after removing the old calculationTitle
            // option.
            if (String.IsNullOrEmpty(calcKonstante))
                return new CalculationOptionType();

            return new CalculationOptionType {Name = CalculationTitle, Value = calcKonstante };
        }

        private static CalculationOptionType GetAvAndruck(string textKonstante)
        {
            string avKonstante = String.Empty;
            if (textKonstante == "Titel \"Ausstattung\"") avKonstante = "2";
            else if (textKonstante == "Titel \"Serien- / Sonderausstattung\"") avKonstante = "0";
            else if (textKonstante == "Titel \"Ausstattungsmerkmale\"") avKonstante = "3";
            else if (textKonstante == "Kein AV-Andruck") avKonstante = "1";

            // The rule is the same as above: an unknown text yields an unnamed option, which takes
            // the place of the removed moPrintCode entry.
            if (String.IsNullOrEmpty(avKonstante))
                return new CalculationOptionType();

            return new CalculationOptionType { Name = MoPrintCode, Value = avKonstante };
        }
    }
}
