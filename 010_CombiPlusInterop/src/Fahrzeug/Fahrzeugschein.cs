/*
 * Scans a vehicle registration image for a Gutachten through Fahrzeugscheinscanner and maps the
 * returned RegistrationDataDto onto the flat FahrzeugscheinDataInterop. Callers always get an
 * object back: a null scan result or an exception yields an instance with every property null. On
 * exception the error is also logged, stored in ErrorText and shown in a message box.
 */
using System;
using System.Windows.Forms;

using CombiPlusCore;
using LormeMex.Fahrzeug.Fahrzeugschein;

namespace CombiPlusInterop.Fahrzeug
{
    public class Fahrzeugschein : BasisInterop
    {
        public const string Caption = "Fahrzeugscheinscanner";

        public Fahrzeugschein(string dbName, int userId)
            :
            base(dbName, userId)
        {
        }

        public FahrzeugscheinDataInterop FahrzeugscheinScannen(int gutachtenId, string imageFilename)
        {
            try
            {
                LormeMex.Fahrzeug.Fahrzeugschein.Fahrzeugscheinscanner fahrzeugscheinscanner = new Fahrzeugscheinscanner(DbName, UserId);
                RegistrationDataDto registrationData = fahrzeugscheinscanner.GetFahrzeugdaten(gutachtenId, imageFilename);
                // Copied before the null check, so ErrorText is set on both the mapped path and
                // the empty-result path.
                ErrorText = fahrzeugscheinscanner.ErrorText;

                if (registrationData != null)
                {
                    // A field-by-field copy. The first-registration date stays a string and is not
                    // parsed.
                    return new FahrzeugscheinDataInterop
                    {
                        DatumErstzulassung = registrationData.FirstRegistration,
                        Fin = registrationData.Vin,
                        FinPruefziffer = registrationData.VinCheckNumber,
                        Hsn = registrationData.ManufacturerNumber,
                        Tsn = registrationData.TypeNumber,
                        HsnTsnPruefziffer = registrationData.KbaCheckNumber,
                        Kennzeichen = registrationData.PlateNumber,
                        Name = registrationData.LastName,
                        Vorname = registrationData.FirstName,
                        Strasse = registrationData.Street,
                        Plz = registrationData.Zip,
                        Ort = registrationData.City
                    };
                }

                return new FahrzeugscheinDataInterop();
            }
            catch (Exception ex)
            {
                WriteException(ex);
                ErrorText = ex.GetExceptionText();
                MessageBox.Show(ErrorText, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return new FahrzeugscheinDataInterop();
            }
        }
    }

    /// <summary>
    /// A plain string holder. An instance with every property null means the scan returned nothing
    /// or failed.
    /// </summary>
    public class FahrzeugscheinDataInterop
    {
        public string DatumErstzulassung { get; set; }
        public string Fin { get; set; }
        public string FinPruefziffer { get; set; }
        public string Hsn { get; set; }
        public string Tsn { get; set; }
        public string HsnTsnPruefziffer { get; set; }
        public string Kennzeichen { get; set; }
        public string Name { get; set; }
        public string Ort { get; set; }
        public string Plz { get; set; }
        public string Strasse { get; set; }
        public string Vorname { get; set; }
    }
}
