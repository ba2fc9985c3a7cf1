/*
 * Reads the DAT and BVSK request-logging switches from the configuration file into a ConfigData.
 * Missing keys are written back with the default "N" and a descriptive comment, and an obsolete
 * key is removed. Any exception is collected through AddToErrorText instead of being thrown, so
 * the caller always receives a ConfigData; after a failure, the flags not yet read stay false.
 */
using System;
using System.Diagnostics;
using Config = CombiPlusBasis.Common.ConfigSettings;
using CombiPlusCore;

namespace CombiPlusBasis.Configuration
{
    public class ConfigLoader : ErrorTextBasis
    {
        public ConfigData ReadConfigFile()
        {
            var returnValue = new ConfigData();

            try
            {
                var config = new Config(ConfigData.CONFIG_FILENAME);
                string key, value;

                //--- DAT ---------------------------

                key = "DAT.RequestLogging";
                value = config.GetValue(key);
                // A missing or empty value is stored as "N" together with a comment, so the option
                // appears documented in the file after the first run.
                if (string.IsNullOrEmpty(value))
                {
                    value = "N";
                    config.SetValue(key, value, "DAT online: Protokollierung des Ausführen von Abfragen: XML-Text der Abfrage und XML-Text der Antwort (J/N)");
                }
                // Only "J" in any letter case enables logging; every other value disables it.
                returnValue.Dat_RequestLogging = value.ToUpper().Equals("J");

                key = "DAT.ValuateNG_VehicleSearch";
                // The obsolete key and its comment are removed on every run, so older
                // configuration files are cleaned up automatically.
                config.DeleteKey(key);
                config.DeleteComment("DAT online: valuateExpert, Fahrzeugsuche für die Bewertung (J/N)");



                //--- BVSK ---------------------------

                key = "BVSK.RequestLogging";
                value = config.GetValue(key);
                if (string.IsNullOrEmpty(value))
                {
                    value = "N";
                    config.SetValue(key, value, "BVSK: Protokollierung des Ausführen von Abfragen: Text der Abfrage und Text der Antwort (J/N)");
                }
                returnValue.Bvsk_RequestLogging = value.ToUpper().Equals("J");
            }
            catch (Exception ex)
            {
                // Frame 0 of a new StackTrace is the current method, so its name, ReadConfigFile,
                // appears in the message.
                AddToErrorText(
                    String.Format(
                        "Konfigurationsdatei \"{0}\" konnte nicht gelesen werden.{1}{2}.{1}{3}",
                        ConfigData.CONFIG_FILENAME,
                        Environment.NewLine,
                        new StackTrace().GetFrame(0).GetMethod().Name,
                        ex.Message));

                if (ex.InnerException != null)
                {
                    AddToErrorText(ex.InnerException.GetExceptionText());
                }
            }

            return returnValue;
        }
    }
}
