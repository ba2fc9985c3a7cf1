/*
 * Starts the photo-loading mask for a Gutachten and compresses single image files, returning
 * integer codes where 0 means success. MaskeFotoLoad needs the inherited Initialized flag, returns
 * -88 without it, and shows any nonzero worker code with its text. The compress methods check that
 * the source exists (-54 if not), resize it with ImageManipulation.ResizeImage, then check that
 * the target file was written.
 */
using System;
using System.Windows.Forms;

using CombiPlusBasis.Common;

namespace CombiPlusInterop.Foto
{
    public class FotoBearbeitung : BasisInterop
    {
        public FotoBearbeitung(string dbName, int userId)
            :
            base(dbName, userId)
        {
        }

        public int MaskeFotoLoad(int gutachtenId)
        {
            if (!Initialized)
            {
                ErrorText = "FotoBearbeitung: Classe wurde nich initialisiert";
                return -88;
            }

            LormeMex.Foto.FotoBearbeitung fotoBearbeitung = new LormeMex.Foto.FotoBearbeitung(DbName);
            // The worker's code is passed through unchanged. ErrorText is copied for every code,
            // but the message box appears only when the code is nonzero.
            int result = fotoBearbeitung.Start(gutachtenId);

            ErrorText = fotoBearbeitung.ErrorText;

            if (result != 0)
            {
                MessageBox.Show($"Fehlercode: {result}{Environment.NewLine}{ErrorText}", "Fotos laden ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        public int BildKomprimieren(string dateiOriginal, string dateiKomprimiert, int breite, int qualitaet)
        {
            if (!FileManipulation.FileExists(dateiOriginal))
            {
                ErrorText = $"Datei{Environment.NewLine}{dateiOriginal}:{Environment.NewLine}ist nicht vorhanden.";
                return -54;
            }

            // A resolution of 0 is passed here; BildKomprimierenMitAufloesung follows the same
            // path with the caller's value.
            ImageManipulation.ResizeImage(dateiOriginal, dateiKomprimiert, breite, qualitaet, 0);

            // ResizeImage returns nothing, so success is judged by the target file existing
            // afterwards. A missing target gives -55 here.
            if (!FileManipulation.FileExists(dateiKomprimiert))
            {
                ErrorText = $"Datei{Environment.NewLine}{dateiKomprimiert}:{Environment.NewLine}konnte nicht erstellt werden.";
                return -55;
            }

            return 0;
        }

        public int BildKomprimierenMitAufloesung(string dateiOriginal, string dateiKomprimiert, int breite, int qualitaet, int aufloesung)
        {
            if (!FileManipulation.FileExists(dateiOriginal))
            {
                ErrorText = $"Datei{Environment.NewLine}{dateiOriginal}:{Environment.NewLine}ist nicht vorhanden.";
                return -54;
            }

            ImageManipulation.ResizeImage(dateiOriginal, dateiKomprimiert, breite, qualitaet, aufloesung);

            if (!FileManipulation.FileExists(dateiKomprimiert))
            {
                ErrorText = $"Datei{Environment.NewLine}{dateiKomprimiert}:{Environment.NewLine}konnte nicht erstellt werden.";
                return -54;
            }

            return 0;
        }
    }
}
