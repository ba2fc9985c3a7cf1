/*
 * Turns a fault string from the remote service into a German message for the user. The single
 * method lowercases the input and tests it against a fixed, ordered chain of lowercase keys using
 * substring search, so a key may sit anywhere inside a longer fault text and the first match
 * decides the message. A matched message is framed with a header and followed by the original
 * fault string. Unmatched, null or empty input yields an empty string, so an empty result means no
 * key matched.
 */
using System.Text;

namespace LormeMex.DAT.Common
{
    public static class DatErrorTextFactory
    {
        #region Oeffentliche Methoden

        /// <summary>
        /// Keys are tested in an if/else if ladder, so at most one branch writes text. A key that
        /// contains another key as a substring has to be tested before that key.
        /// </summary>
        public static string GetGermanyTextToError(string faultErrorCode)
        {
            // Null or empty input returns an empty string at once, so ToLower is never called on
            // null.
            if (string.IsNullOrEmpty(faultErrorCode)) return string.Empty;

            // The builder stays empty unless a branch matches, and the check after the ladder
            // depends on that.
            StringBuilder stringBuilder = new StringBuilder();

            // Every key is lowercase and is compared against the lowercased input, so matching
            // ignores case. Contains lets the code appear inside a longer fault message.
            if (faultErrorCode.ToLower().Contains("contracthasnocalculation"))
            {
                stringBuilder.AppendLine("Die Kalkulation wurde in DAT online noch nicht abgeschlossen");
                stringBuilder.AppendLine("und kann daher nicht abgeholt werden.");
            }
            else if (faultErrorCode.ToLower().Contains("signature is not valid"))
            {
                // This key is a phrase rather than a dotted code. The text reports incomplete
                // login data and, like the next branch, sends the user to the user settings.
                stringBuilder.AppendLine("Die Anmeldedaten sind nicht vollständig.");
                stringBuilder.AppendLine("Bitte kontrollieren Sie die Benutzer-Einstellungen.");
            }
            else if (faultErrorCode.ToLower().Contains("authorizationfailed"))
            {
                // The authorizationfailed key reports that credentials are missing for the call.
                stringBuilder.AppendLine("Für den Aufruf fehlen die Anmeldedaten.");
                stringBuilder.AppendLine("Bitte kontrollieren Sie die Benutzer-Einstellungen.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.failed.unknown"))
            {
                stringBuilder.AppendLine("VIN-Abfrage, unbehandelter interner Fehler.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.illegal.productiondate"))
            {
                // An illegal production date is reported to the user as a wrong date format.
                stringBuilder.AppendLine("Falsches Datumsformat.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.soapinterface.stopped"))
            {
                stringBuilder.AppendLine("VIN-Server SOAP Schnittstelle angehalten.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.invalid.vin"))
            {
                stringBuilder.AppendLine("VIN-Nummer ist nicht gültig (Länge, ungültige Zeichen).");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.fail.fi2ecode"))
            {
                // From here on, the fail and timeout codes share one sentence about a processing
                // error in the VIN server. They differ only by the short tag in angle brackets,
                // which keeps them apart in the displayed text.
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <FF2E>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.fail.vin2ecode"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <FV2E>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.timeout.fi2ecode"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <TF2E>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.timeout.vin2ecode"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <TV2E>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.fail.e2fbcode"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <FE2FB>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.timeout.e2fbcode"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <TE2FB>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.fail.e2container"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <FE2C>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.timeout.e2container"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <TE2C>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notfound.cd_version"))
            {
                // The notfound variants for version, country, parameter and service all report the
                // service as unreachable.
                stringBuilder.AppendLine("Service nicht erreichbar <0815>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notfound.country"))
            {
                stringBuilder.AppendLine("Service nicht erreichbar <11833>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notfound.parameter"))
            {
                // Unlike its neighbours, this text has no bracketed tag and no closing period.
                stringBuilder.AppendLine("Service nicht erreichbar");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notfound.service"))
            {
                stringBuilder.AppendLine("Service nicht erreichbar <4711>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notsaved.logtables"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <NSL>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notfound.database.fza_hst"))
            {
                // The fza_hst database code reports that no type assignment was found.
                stringBuilder.AppendLine("Typzuordnung nicht gefunden.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.failed.manufacturerresult"))
            {
                stringBuilder.AppendLine("Fehlermeldung von der Herstellerschnittstelle.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notfound.manufacturer"))
            {
                // This key and notfound.vin further down produce the same two lines. They tell the
                // user that no vehicle data can be offered for this chassis number and point to
                // customer service.
                stringBuilder.AppendLine("Leider können wir Ihnen für die abgefragte Fahrgestellnummer keine Fahrzeugdaten über die VIN-Abfrage anbieten.");
                stringBuilder.AppendLine("Für weitere Information steht Ihnen unser Kundendienst unter der Tel. 0711/4503-130 zur Verfügung.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.timeout.manufacturer"))
            {
                stringBuilder.AppendLine("Die Herstellerschnittstelle ist nicht erreichbar bzw. überlastet.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notfound.session"))
            {
                stringBuilder.AppendLine("Keine gültige Session gefunden.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notfound.transaction"))
            {
                stringBuilder.AppendLine("Die aktuelle Transaktion wurde in der Session nicht gefunden.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.error.recoder"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <ERC>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.timeout.recoder"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <TRC>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notfound.vin"))
            {
                stringBuilder.AppendLine("Leider können wir Ihnen für die abgefragte Fahrgestellnummer keine Fahrzeugdaten über die VIN-Abfrage anbieten.");
                stringBuilder.AppendLine("Für weitere Information steht Ihnen unser Kundendienst unter der Tel. 0711/4503-130 zur Verfügung.");
            }

            #region startDatDate
            else if (faultErrorCode.ToLower().Contains("error.vinserver.failed.authorization.interface") ||
                     faultErrorCode.ToLower().Contains("error.vinserver.failed.authorisation.interface"))
            {
                // The interface codes are tested before the plain failed.authorization codes below
                // because they contain those shorter keys; in the reverse order this text could
                // never be chosen. Here and in the next branches both the -ization and -isation
                // spellings are accepted.
                stringBuilder.AppendLine("Interface-Partner Nummer nicht autorisiert.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.failed.authorization") ||
                     faultErrorCode.ToLower().Contains("error.vinserver.failed.authorisation"))
            {
                // The failed.authorization and failed.manufacturer.authorization keys yield
                // identical three-line texts about needing an additional agreement to the existing
                // license contract for VIN queries.
                stringBuilder.AppendLine("Vielen Dank für Ihr Interesse an unserer VIN-Abfrage.");
                stringBuilder.AppendLine("Zur Nutzung der VIN-Abfrage benötigen Sie eine Zusatzvereinbarung zu Ihrem bestehenden SilverDAT-Lizenzvertrag.");
                stringBuilder.AppendLine("Für weitere Information steht Ihnen unser Vertrieb unter der Tel: 0711/4503-140 zur Verfügung.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.failed.manufacturer.authorization") ||
                     faultErrorCode.ToLower().Contains("error.vinserver.failed.manufacturer.authorisation"))
            {
                stringBuilder.AppendLine("Vielen Dank für Ihr Interesse an unserer VIN-Abfrage.");
                stringBuilder.AppendLine("Zur Nutzung der VIN-Abfrage benötigen Sie eine Zusatzvereinbarung zu Ihrem bestehenden SilverDAT-Lizenzvertrag.");
                stringBuilder.AppendLine("Für weitere Information steht Ihnen unser Vertrieb unter der Tel: 0711/4503-140 zur Verfügung.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.inaccessible.vin"))
            {
                // The inaccessible.vin key is a blocked-vehicle case; the text asks for a separate
                // order and gives a contact.
                stringBuilder.AppendLine("Die Daten für dieses Fahrzeug können nicht angezeigt werden.");
                stringBuilder.AppendLine("Um die VIN-Daten für dieses gesperrte Fahrzeug zu erhalten, erteilen Sie uns bitte einen separaten Auftrag.");
                stringBuilder.AppendLine("Für weitere Informationen zu gesperrten Fahrzeugen von Audi, Bentley, Seat, Skoda, Volkswagen erreichen Sie");
                stringBuilder.AppendLine("uns unter gesperrte.fahrzeuge@dat.de oder Telefon: 0711/4503-140.");
            }
            else if ((faultErrorCode.ToLower().Contains("error.vinserver.authorisation.vin.vw")) ||
                     (faultErrorCode.ToLower().Contains("error.vinserver.authorization.vin.vw")))
            {
                // The authorisation.vin.vw codes and accessible.vin.vw below produce the same five
                // lines, saying the manufacturer has marked the chassis number as blocked.
                stringBuilder.AppendLine("Vielen Dank für die Nutzung der DAT VIN Abfrage.");
                stringBuilder.AppendLine("Die von Ihnen angefragte Fahrgestellnummer ist seitens des Herstellers als gesperrt gekennzeichnet.");
                stringBuilder.AppendLine("Leider können wir Ihnen die gewünschten Fahrzeugdaten nicht zur Verfügung stellen.");
                stringBuilder.AppendLine("Für weitere Informationen zu gesperrten Fahrzeugen von Audi, Bentley, Seat, Skoda, Volkswagen erreichen Sie");
                stringBuilder.AppendLine("uns unter gesperrte.fahrzeuge@dat.de oder Telefon: 0711/4503-140.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notaccessible.vin.vw"))
            {
                // This branch is tested before accessible.vin.vw, but neither key contains the
                // other, so their order does not change the result.
                stringBuilder.AppendLine("Leider ist eine Bereitstellung der Fahrzeugdaten seitens des Herstellers nicht möglich.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.accessible.vin.vw"))
            {
                stringBuilder.AppendLine("Vielen Dank für die Nutzung der DAT VIN Abfrage.");
                stringBuilder.AppendLine("Die von Ihnen angefragte Fahrgestellnummer ist seitens des Herstellers als gesperrt gekennzeichnet.");
                stringBuilder.AppendLine("Leider können wir Ihnen die gewünschten Fahrzeugdaten nicht zur Verfügung stellen.");
                stringBuilder.AppendLine("Für weitere Informationen zu gesperrten Fahrzeugen von Audi, Bentley, Seat, Skoda, Volkswagen erreichen Sie");
                stringBuilder.AppendLine("uns unter gesperrte.fahrzeuge@dat.de oder Telefon: 0711/4503-140.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.inprogress.vin.vw"))
            {
                // The inprogress.vin.vw key means manufacturer approval is still pending; the user
                // is told an e-mail notification follows once the data is available.
                stringBuilder.AppendLine("Die von Ihnen angeforderten Fahrzeugdaten befinden sich noch im Genehmigungsverfahren seitens des Herstellers.");
                stringBuilder.AppendLine("Sobald die Daten zur Verfügung stehen erhalten Sie eine entsprechende Benachrichtigung per E-Mail.");
                stringBuilder.AppendLine("Für weitere Informationen stehen wir Ihnen per E-Mail gesperrte.fahrzeuge@dat.de ");
                stringBuilder.AppendLine("oder telefonisch unter +49 711 4503-140 gerne zur Verfügung.");
            }
            #endregion
            else if (faultErrorCode.ToLower().Contains("error.vinserver.error.reduction"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <ERD>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.error.dat_e_code"))
            {
                stringBuilder.AppendLine("Im VIN-Server ist ein Datenverarbeitungsfehler aufgetreten <EEC>.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.error.vin_amount_exhausted"))
            {
                // The vin_amount_exhausted key means the customer's allowed number of VIN queries
                // is used up.
                stringBuilder.AppendLine("Anzahl der erlaubten VIN-Abfragen für diesen Kunden erschöpft.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.notunique.vin"))
            {
                // The notunique.vin key means a 7-character VIN matched no single vehicle, so the
                // full 17-character VIN is requested.
                stringBuilder.AppendLine("Leider kann mit dieser 7-stelligen VIN kein Fahrzeug eindeutig identifiziert werden. ");
                stringBuilder.AppendLine("Bitte verwenden Sie die vollständige (17-stellige) VIN.");
            }
            else if (faultErrorCode.ToLower().Contains("error.vinserver.teststub.unknown"))
            {
                // Reports an unknown test-stub error case.
                stringBuilder.AppendLine("Fehler-Testfall unbekannt.");
            }

            // Framing is added only when a branch wrote text, so unmatched input still returns an
            // empty string.
            if (!string.IsNullOrEmpty(stringBuilder.ToString()))
            {
                // The header is inserted at index 0 after the body exists, so the header comes
                // first, followed by one blank line and then the message.
                stringBuilder.Insert(0, "Meldung von DAT: " + System.Environment.NewLine + System.Environment.NewLine);
                stringBuilder.AppendLine();
                stringBuilder.AppendLine();
                // Two blank lines follow, then a code label on its own line and the fault string
                // in its original case, since only the comparisons used the lowercased copy.
                stringBuilder.AppendLine("Code von DAT: " + System.Environment.NewLine + faultErrorCode);
            }

            // Example: "Error.VinServer.Invalid.VIN" matches the invalid.vin key and returns the
            // header, a blank line, the validity message, two blank lines, the label and the input
            // unchanged. An unknown code returns "".
            return stringBuilder.ToString();
        }
        #endregion
    }
}
