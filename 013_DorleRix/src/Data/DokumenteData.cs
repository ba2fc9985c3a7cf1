/*
 * Describes one document record: a Gu_Id, a Gkz string, file location fields and many integer and
 * string Anlage markers. It also holds a catalogue of string constants whose names tie them to
 * Gkz. The constructor sets Gu_Id to Int32.MinValue as an "unset" marker. Validate then reports
 * that marker, an empty Gkz and an Art_Id outside 1 to 8, collecting every failed check into one
 * text.
 */
using System;

namespace DorleRix.Data
{
    public class DokumenteData
    {
        /// <summary>
        /// Each constant's spelling, case, spaces and dots are part of its value. For example,
        /// "car.tv check" and "car.tv check RWP" differ only by a suffix, so a prefix test would
        /// match both.
        /// </summary>
        public const string DOKUMENT_GKZ_ValuePilot = "VALUEpilot";

        public const string DOKUMENT_GKZ_CarTvCheckWbw = "car.tv check";

        public const string DOKUMENT_GKZ_CarTvCheckRwp = "car.tv check RWP";

        public const string DOKUMENT_GKZ_CarTvCheckRwpAngebot = "car.tv check RWPAngebot";

        public const string DOKUMENT_GKZ_Cardektive = "cardetektiv";

        public const string DOKUMENT_GKZ_WinvalueMarktwerte = "WinvalueMarktwerte";

        public const string DOKUMENT_GKZ_DatOnline_Bewertungsprotokoll = "DATONLINE_BEWERTUNGSPROTOKOLL";

        public const string DOKUMENT_GKZ_DatOnline_Bewertung = "DATONLINE_BEWERTUNG";

        public const string DOKUMENT_GKZ_DatOnline_Urkunde = "DATONLINE_URKUNDE";

        public const string DOKUMENT_GKZ_DatOnline_UrkundeAnhang = "DATONLINE_URKUNDE_ANHANG";

        public const string DOKUMENT_GKZ_DatOnline_BAFA = "DATONLINE_BAFA";

        public const string DOKUMENT_GKZ_DatOnline_Kalkulationsprotokoll = "DATONLINE_KALKULATIONSPROTOKOLL";

        public const string DOKUMENT_GKZ_BVSK_Import = "BVSK";

        /// <summary>
        /// The two CRASHCAR24 constants differ only by the "_regional" suffix, and the two
        /// RESTWERT24 constants below follow the same pattern.
        /// </summary>
        public const string DOKUMENT_GKZ_CRASHCAR24_REGIONAL = "crashcar24_regional";

        public const string DOKUMENT_GKZ_CRASHCAR24_UEBERREGIONAL = "crashcar24";

        public const string DokumentGkzRechnung = "Rechnung";

        public const string DokumentGkzRechnungStorno = "StornoRe";

        public const string DokumentGkzGutschrift = "Gutschrift";

        public const string DOKUMENT_GKZ_RESTWERT24_REGIONAL = "restwert24_regional";

        public const string DOKUMENT_GKZ_RESTWERT24_UEBERREGIONAL = "restwert24";

        public const string DokumentGkzGutachtenVu = "GutaVU";

        public const string DokumentGkzGutachtenAs = "GutaAS";

        public const string DOKUMENT_GKZ_CarTv_ErsteDatei = "car.tv";

        public const string DOKUMENT_GKZ_CarTv_ZweiteDatei = "car2.tv";

        public const string DOKUMENT_GKZ_CopartPriceFinderWbw = "CopartPriceFinder";

        public const string DOKUMENT_GKZ_CopartPriceFinderRestwert = "CopartPriceFinderRestwert";

        public const string DOKUMENT_GKZ_Ecx_Restwertboerse = "ecx";

        public const string DOKUMENT_GKZ_QapterClaims = "QapterClaims";

        public const string DOKUMENT_GKZ_RW40_Restwertboerse = "RW4.0";

        public const string DOKUMENT_GKZ_CombiMobile = "CombiMobile";

        public const string DOKUMENT_GKZ_AUTOONLINE_Restwertboerse = "AUTOonline";

        public const string DOKUMENT_GKZ_CARCASION_Restwertboerse = "car.casion";

        public const string DOKUMENT_GKZ_WOM_Restwertboerse = "W.O.M.";

        public const string DOKUMENT_GKZ_WINVALUE_Restwertboerse = "WinValue";

        /// <summary>
        /// "Restwert-24" is a different string from the "restwert24" constant above, so the two are
        /// not interchangeable.
        /// </summary>
        public const string DOKUMENT_GKZ_RESTWERT24_Restwertboerse = "Restwert-24";

        public const string DOKUMENT_GKZ_COPART_Restwertboerse = "Copart";

        /// <summary>
        /// Gu_Id is the only member the constructor initialises; the other ints start at 0 and the
        /// strings at null.
        /// </summary>
        public int Gu_Id { get; set; }
        public string Gkz { get; set; }
        public string Datei { get; set; }
        public string Dateiverz { get; set; }
        public string Dateiname { get; set; }
        public DateTime? Versand { get; set; }
        public string AnlageGu { get; set; }
        public string AnlageRe { get; set; }
        public string AnlageSc { get; set; }
        public string AnlageText { get; set; }
        public string AnlageFolge { get; set; }
        public int AnlageVn { get; set; }
        public int AnlageAs { get; set; }
        public int AnlageVu { get; set; }
        public int AnlageWe { get; set; }
        public int AnlageRa { get; set; }
        public int AnlageSx { get; set; }
        public int AnlageSy { get; set; }
        public int AnlageSo { get; set; }
        public string AnlageIn { get; set; }
        public int AnlageAg { get; set; }
        public int AnlageFh { get; set; }
        public int Com_Id { get; set; }
        public int Ns { get; set; }
        public int DokArt { get; set; }
        public int An_Id { get; set; }
        /// <summary>
        /// Art_Id defaults to 0, which Validate rejects, so a caller has to assign a value from 1
        /// to 8.
        /// </summary>
        public int Art_Id { get; set; }
        public int Gdv { get; set; }
        public int CmUpload { get; set; }
        public int CmOk { get; set; }

        /// <summary>
        /// Konstruktor - parameterlos
        ///
        /// Initialisiert ggf. Integerwerte, so dass Validate() bei fehlenden Informationen einen möglichst aussagekräftigen Text liefert.
        /// </summary>
        public DokumenteData()
        {
            // Int32.MinValue marks "not set", which lets Validate tell a forgotten Gu_Id apart
            // from an assigned 0; an assigned 0 would pass.
            Gu_Id = Int32.MinValue;
        }

        /// <summary>
        /// Prüft die Mindest-Inhalte des Objektes.
        ///
        /// Die erforderlichen Kriterien können je nach der aufrufenden Funktion unterschiedlich sein.
        /// </summary>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public bool Validate(out string errorText)
        {
            // Starts empty so the checks below can append to it. Success depends only on whether
            // any check wrote text.
            errorText = string.Empty;

            if (Gu_Id.Equals(Int32.MinValue))
            {
                // This check assigns rather than appends because it runs first. The later checks
                // prefix Environment.NewLine, so when Gu_Id is set but a later check fails, the
                // error text begins with a line break.
                errorText = "GU_ID nicht initialisiert.";
            }

            // IsNullOrEmpty rejects null and "" but accepts a whitespace-only value such as " ".
            if (string.IsNullOrEmpty(Gkz))
            {
                errorText += Environment.NewLine + "GKZ darf nicht leer sein";
            }

            // Both bounds are inclusive: Art_Id 0 (the default) or 9 fails, while 1 through 8
            // pass.
            if (Art_Id < 1 || Art_Id > 8)
            {
                // The interpolated {1} and {8} produce the literal text "zwischen 1 und 8". They
                // are not tied to the comparison above, so a changed range must be edited in both
                // places.
                errorText += Environment.NewLine + $"ART_ID muss zwischen {1} und {8} sein.";
            }

            // All three checks always run, so one call reports every problem at once. For example,
            // a freshly constructed instance yields three messages.
            return string.IsNullOrEmpty(errorText);
        }
    }
}
