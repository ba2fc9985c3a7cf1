/*
 * Holds string constants: the page path and step values that link-building code appends to a host
 * address, plus a caption text.
 */
namespace ValtaRen
{
    public class ApwsServiceConstants
    {
        // Konstanten für den URL-Aufruf
        public const string OpenTask = "axnlogin/opentask.do";
        public const string StepUeberblick = "WorkListGrid";
        public const string StepSchadendaten = "DamageData";
        public const string StepFahrzeugauswahl = "VehicleIdentification";
        public const string StepSchadenkalkulation = "Graphic";

        public const string CaptionApws = "QapterClaims";
    }
}
