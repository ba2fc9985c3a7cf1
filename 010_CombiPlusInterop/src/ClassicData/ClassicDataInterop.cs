/*
 * Connects appraisals to ClassicData: create or reopen the online appraisal, read it back, and
 * export or import XML. Each method uses a fresh ClassicDataAbfrage. A result code of 0 or a true
 * result means success, and reported error text is copied into ErrorText and shown in a
 * MessageBox.
 */
using LormeMex.ClassicData;
using System;
using System.Windows.Forms;

namespace CombiPlusInterop.ClassicData
{
    public class ClassicDataInterop : BasisInterop
    {
        public ClassicDataInterop(string dbName, int userId) : base(dbName, userId)
        {
        }

        public bool CreateGutachten(int gutachtenId)
        {
            try
            {
                var working = new ClassicDataAbfrage(DbName, UserId);
                // An appraisal that already exists is not created again; its URL is opened
                // instead, and that result is returned.
                if (working.IsGutachtenErstellt(gutachtenId))
                {
                    return StartGutachtenUrl(gutachtenId);
                }

                int createResultCode = working.CreateGutachten(gutachtenId);
                // A nonzero code with empty error text gives false without any message.
                if (createResultCode != 0 && !string.IsNullOrEmpty(working.ErrorText))
                {
                    ErrorText = working.ErrorText;
                    MessageBox.Show(working.ErrorText, $"Daten versenden ...");
                }

                return createResultCode == 0;
            }
            catch (Exception ex)
            {
                // Exceptions are logged through WriteException and fall through to the final
                // return false.
                WriteException(ex);
            }

            return false;
        }

        public string GetGutachtenToken(int gutachtenId)
        {
            var working = new ClassicDataAbfrage(DbName, UserId);
            return working.GetToken(gutachtenId);
        }

        public bool StartGutachtenUrl(int gutachtenId)
        {
            try
            {
                var working = new ClassicDataAbfrage(DbName, UserId);
                int resultCode = working.StartGutachtenUrl(gutachtenId);
                if (resultCode != 0 && !string.IsNullOrEmpty(working.ErrorText))
                {
                    ErrorText = working.ErrorText;
                    MessageBox.Show(working.ErrorText, $"URL öffnen ...");
                }

                return resultCode == 0;
            }
            catch (Exception ex)
            {
                WriteException(ex);
            }

            return false;
        }

        public bool GetGutachten(int gutachtenId, bool adresseFahrzeughalter, bool adresseAuftraggeber, bool adresseBesichtigungsort, bool fahrzeugdaten)
        {
            var working = new ClassicDataAbfrage(DbName, UserId);
            // No try/catch here, unlike CreateGutachten and StartGutachtenUrl, so exceptions reach
            // the caller.
            int createResultCode = working.GetGutachten(gutachtenId, adresseFahrzeughalter, adresseAuftraggeber, adresseBesichtigungsort, fahrzeugdaten);
            if (createResultCode != 0 && !string.IsNullOrEmpty(working.ErrorText))
            {
                ErrorText = working.ErrorText;
                MessageBox.Show(working.ErrorText, $"Daten abholen ...");
            }

            return createResultCode == 0;
        }

        public bool CreateExportXmlFile(int gutachtenId)
        {
            var working = new ClassicDataAbfrage(DbName, UserId);
            // False is returned only when the call fails and also reports error text; a failure
            // with empty text still returns true.
            if (!working.CreateExportXmlFile(gutachtenId) && !string.IsNullOrEmpty(working.ErrorText))
            {
                ErrorText = working.ErrorText;
                MessageBox.Show(working.ErrorText, $"XML Datei erstellen ...");

                return false;
            }

            return true;
        }

        public bool LoadXmlInGutachten(int gutachtenId, string importFilename, bool adresseFahrzeughalter, bool adresseAuftraggeber, bool adresseBesichtigungsort, bool fahrzeugdaten)
        {
            var working = new ClassicDataAbfrage(DbName, UserId);
            // Same rule as the export: a failure without error text is reported as true.
            if (!working.LoadXmlInGutachten(gutachtenId, importFilename, adresseFahrzeughalter, adresseAuftraggeber, adresseBesichtigungsort, fahrzeugdaten)
                && !string.IsNullOrEmpty(working.ErrorText))
            {
                ErrorText = working.ErrorText;
                MessageBox.Show(working.ErrorText, $"XML Datei importieren ...");

                return false;
            }

            return true;
        }
    }
}
