/*
 * Wraps CarTvCon2013Abfrage operations for a Gutachten id: StartDirekteinstellung,
 * CreateXmlZentraleSammelEinstellung, AntwortZentraleSammelEinstellung, StartStorno and
 * StartGeboteAbholen. Each method builds a fresh CarTvCon2013Abfrage from DbName and UserId, calls
 * it and copies its ErrorText. A caught exception becomes ErrorText plus a negative code or an
 * empty string. The int methods treat zero as success and can also show an error box titled with
 * Caption when the result is not zero.
 */
using CombiPlusCore;
using LormeMex.RestwertBoersen.CarTvCon2013;
using System;
using System.Windows.Forms;

namespace CombiPlusInterop.RestwertBoersen
{
    public class CarTv : BasisInterop
    {
        /// <summary>
        /// Taken from CarTvCon2013Abfrage so the message boxes here use the same caption as the
        /// inner class.
        /// </summary>
        public readonly string Caption = CarTvCon2013Abfrage.Caption;

        public CarTv(string dbName, int userId) : base(dbName, userId)
        {
        }

        /// <summary>
        /// Startet eine Direkteinstellung Por Partes für ein Gutachten
        /// </summary>
        public int StartDirekteinstellung(int gutachtenId, bool withMessageBox)
        {
            int result;
            // Created outside the try, so an exception from the constructor is not caught here and
            // no code is returned.
            CarTvCon2013Abfrage cartv = new CarTvCon2013Abfrage(DbName, UserId);
            try
            {
                result = cartv.StartDirekteinstellung(gutachtenId);
                ErrorText = cartv.ErrorText;
            }
            catch (Exception exception)
            {
                ErrorText = exception.GetExceptionText();
                // On an exception the result becomes -99 and ErrorText holds the exception text.
                result = -99;
            }

            // Without withMessageBox the code is returned silently. With it, a box appears only
            // for non-zero results, and the code is still returned.
            if (!withMessageBox)
            {
                return result;
            }

            if (result != 0)
            {
                MessageBox.Show("Restwertanfrage konnte nicht eingestellt werden." + Environment.NewLine + Environment.NewLine + ErrorText, this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        /// <summary>
        /// Erstellt den XML-String aus den Gutachten Daten
        /// Sollte nur im Ausnahmefall verwendet werden, da der XML-String in einer LogDatei abgelegt wird
        /// </summary>
        public string CreateXmlZentraleSammelEinstellung(int gutachtenId)
        {
            ErrorText = string.Empty;

            try
            {
                CarTvCon2013Abfrage cartv = new CarTvCon2013Abfrage(DbName, UserId);
                string result = cartv.CreateXmlZentraleSammelEinstellung(gutachtenId);
                ErrorText = cartv.ErrorText;
                return result;
            }
            catch (Exception exception)
            {
                ErrorText = exception.GetExceptionText();
                // On an exception the caller gets an empty string and the reason is in ErrorText.
                return string.Empty;
            }
        }

        /// <summary>
        /// Antwort auf Zentrale Sammel Einstellung aus der restwertboerse Datenbank uebernehmen.
        /// </summary>
        public int AntwortZentraleSammelEinstellung(int gutachtenId, string salvageExchangeResponseXml, int userRequestReference, bool withMessageBox)
        {
            int result;
            try
            {
                // Unlike StartDirekteinstellung, the object is created inside the try, so a
                // constructor exception also yields a code.
                CarTvCon2013Abfrage cartv = new CarTvCon2013Abfrage(DbName, UserId);
                result = cartv.AntwortZentraleSammelEinstellung(gutachtenId, salvageExchangeResponseXml, userRequestReference);
                ErrorText = cartv.ErrorText;
            }
            catch (Exception exception)
            {
                ErrorText = exception.GetExceptionText();
                // The exception code here is -89, not the -99 used by the other methods.
                result = -89;
            }

            if (!withMessageBox)
            {
                return result;
            }

            if (result != 0)
            {
                MessageBox.Show("Restwertanfrage konnte nicht eingestellt werden." + Environment.NewLine + Environment.NewLine + ErrorText, this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        /// <summary>
        /// Startet die Kommunikation zur Stornierung einer Restwertanfrage
        /// </summary>
        public int StartStorno(int gutachtenId, string boerseId, bool withMessageBox)
        {
            int result;
            // Created outside the try, as in StartDirekteinstellung.
            CarTvCon2013Abfrage cartv = new CarTvCon2013Abfrage(DbName, UserId);
            try
            {
                result = cartv.StartStorno(gutachtenId, boerseId);
                ErrorText = cartv.ErrorText;
            }
            catch (Exception exception)
            {
                ErrorText = exception.GetExceptionText();
                result = -99;
            }

            if (!withMessageBox)
            {
                return result;
            }

            if (result != 0)
            {
                MessageBox.Show("Restwertanfrage konnte nicht storniert werden." + Environment.NewLine + Environment.NewLine + ErrorText, this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        /// <summary>
        /// Startet die Kommunikation zur Abholung der Restwertgebote.
        /// </summary>
        public int StartGeboteAbholen(int gutachtenId, string boerseId, bool withMessageBox)
        {
            int result;
            // Follows the same pattern as StartStorno; only the inner call and the message text
            // differ.
            CarTvCon2013Abfrage cartv = new CarTvCon2013Abfrage(DbName, UserId);
            try
            {
                result = cartv.StartGeboteAbholen(gutachtenId, boerseId);
                ErrorText = cartv.ErrorText;
            }
            catch (Exception exception)
            {
                ErrorText = exception.GetExceptionText();
                result = -99;
            }

            if (!withMessageBox)
            {
                return result;
            }

            if (result != 0)
            {
                MessageBox.Show("Gebote zur Restwertanfrage konnte nicht abgeholt werden." + Environment.NewLine + Environment.NewLine + ErrorText, this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }
    }
}
