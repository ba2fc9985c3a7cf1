/*
 * Validates XML, from a file path or a byte buffer, against an XSD and returns a bool, with
 * messages in ErrorText. The import and export methods find their XSD beside the assembly and call
 * the path or buffer overloads. Those overloads create both readers and pass them to the
 * reader-based Validate. That method resets the static state, reads the whole document through a
 * validating reader and lets the event handler gather messages. The state is static, so each call
 * replaces the previous result.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace LorbeTor.CpXmlSchema
{
    public class XmlSchemaValidation
    {
        public const string ImportXsdDateiName = "CP_xsd_Import.xsd";
        public const string ExportXsdDateiName = "CP_xsd_Export.xsd";

        private static bool _hasError;

        /// <summary>
        /// Read it after a false result; on success it is empty, since the reader-based Validate
        /// clears it at the start.
        /// </summary>
        public static string ErrorText { get; internal set; }

        // ==========

        public static bool ValidateImportXml(byte[] buffer)
        {
            // The XSD is shipped beside this assembly.
            return Validate(buffer, SchemaPath(ImportXsdDateiName));
        }

        public static bool ValidateImportXml(string xmlDatei)
        {
            return Validate(xmlDatei, SchemaPath(ImportXsdDateiName));
        }

        public static bool ValidateExportXml(byte[] buffer)
        {
            return Validate(buffer, SchemaPath(ExportXsdDateiName));
        }

        public static bool ValidateExportXml(string xmlDatei)
        {
            return Validate(xmlDatei, SchemaPath(ExportXsdDateiName));
        }

        private static string SchemaPath(string xsdDateiName)
        {
            // CodeBase is a URI, so it is turned into a local path through Uri before the
            // directory is taken.
            return Path.Combine(Path.GetDirectoryName(new Uri(typeof(XmlSchemaValidation).Assembly.CodeBase).LocalPath), xsdDateiName);
        }

        // ==========

        public static bool Validate(string xmlDatei, string xsdDatei)
        {
            return Validate(xmlDatei, xsdDatei, String.Empty);
        }

        public static bool Validate(string xmlDatei, string xsdDatei, string targetNamespace)
        {
            XmlReader xmlReader;
            try {
                // The @ prefix is only C# verbatim identifier syntax, and the path is passed
                // unchanged. If creating the reader throws, the exception text replaces ErrorText
                // and false is returned before any validation.
                xmlReader = XmlReader.Create(@xmlDatei);
            }
            catch (Exception e) {
                ErrorText = e.ToString();
                return false;
            }
            XmlReader xsdReader;
            try {
                xsdReader = XmlReader.Create(@xsdDatei);
            }
            catch (Exception e) {
                ErrorText = e.ToString();
                return false;
            }
            return Validate(xmlReader, xsdReader, targetNamespace);
        }

        public static bool Validate(byte[] buffer, string xsdDatei)
        {
            return Validate(buffer, xsdDatei, String.Empty);
        }

        public static bool Validate(byte[] buffer, string xsdDatei, string targetNamespace)
        {
            XmlReader xmlReader;
            try {
                xmlReader = XmlReader.Create(new MemoryStream(buffer));
            }
            catch (Exception e) {
                ErrorText = e.ToString();
                return false;
            }
            XmlReader xsdReader;
            try {
                xsdReader = XmlReader.Create(@xsdDatei);
            }
            catch (Exception e) {
                ErrorText = e.ToString();
                return false;
            }
            return Validate(xmlReader, xsdReader, targetNamespace);
        }

        public static bool Validate(XmlReader xmlReader, XmlReader xsdReader, string targetNamespace)
        {
            _hasError = false;
            ErrorText = string.Empty;
            try {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.Schemas.Add(targetNamespace, xsdReader);
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema; // XSD Datei muss nichts im XML anmelden
                settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation; // XSD Datei muss nichts im XML anmelden
                settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings; // Informationsmeldungen aus dem XML melden, schwerwiegender sind Fehler
                // The handler fires for both errors and warnings and does not check severity.
                // Because warnings are reported, a warning alone makes the result false.
                settings.ValidationEventHandler += new ValidationEventHandler (XmlReaderSettingsValidationEventHandler);
                using (XmlReader xmlReaderSettingsValidation = XmlReader.Create(xmlReader, settings)) {
                    // Den gesamten Inhalt lesen, um die Überprüfung auszulösen.
                    while (xmlReaderSettingsValidation.Read()) { }
                }
            }
            catch (Exception e) {
                // Exceptions such as malformed XML are appended and set _hasError, so the method
                // returns false with the exception in ErrorText.
                ErrorText = string.Format("{0}Exception: {1}{2}", ErrorText, e, Environment.NewLine);
                _hasError = true;
            }
            // True only when neither the handler nor the catch block ran; for example, a single
            // warning leaves one message in ErrorText and returns false.
            return (_hasError == false);
        }

        private static void XmlReaderSettingsValidationEventHandler(object sender, ValidationEventArgs e)
        {
            // Each message is followed by a blank line, so all problems found during one read are
            // collected in order.
            ErrorText += e.Message + Environment.NewLine + Environment.NewLine;
            _hasError = true;
        }
    }
}
