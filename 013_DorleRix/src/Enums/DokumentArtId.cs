/*
 * Numbers document kinds 0 to 11, with KeineAngabe as 0 though listed late; the trailing members
 * are aliases reusing those values.
 */
namespace DorleRix.Enums
{
    public enum DokumentArtId
    {
        Gutachten = 1,
        Restwertboersen = 2,
        Debitoren = 3,
        WbwDokumente = 4,
        Schreiben = 5,
        Extern = 6,
        Sonstige = 7,
        Auftrag = 8,
        CombiMobile = 9,
        Kalkulation = 10,
        KeineAngabe = 0,
        Foto = 11,
        /// <summary>
        /// Restwertbörse and Restwertprognose both equal 2, so a stored 2 cannot be told apart from
        /// Restwertboersen.
        /// </summary>
        Restwertbörse = Restwertboersen,
        Restwertprognose = Restwertboersen,
        Rechnung = Debitoren,
        Bewertung = WbwDokumente,
        Sonstiges = Sonstige,
        Upload = Extern,
        KalkulationsprotokollNeuimport = Kalkulation,
        DataQuelle = Kalkulation,
        DataQuellenAuswahlFahrzeugidentifikation = Kalkulation,
        DataZweitgutachten = Gutachten
    }
}
