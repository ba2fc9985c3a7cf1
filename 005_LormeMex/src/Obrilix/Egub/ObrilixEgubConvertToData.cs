/*
 * Maps the Obrilix import records for tokens, invoice data, invoice documents, customer data and
 * holder data onto the Egub data classes, mostly by copying fields one to one. The methods are
 * static or extension methods and keep no state between calls. Document-type strings become the
 * Belegart enum through ToEgubBelegarten, which both the invoice-data mapping and the document
 * mapping call. ToSortableBelegart turns the same strings into three-digit sort keys. Customer
 * e-mail entries are kept only when their type text matches one of four known e-mail types.
 */
using System.Collections.Generic;
using System.Globalization;

using CombiPlusCore;

using LormeMex.Obrilix.Egub.Data;
using LormeMex.Obrilix.Egub.ObrilixImportData;


namespace LormeMex.Obrilix.Egub
{
    internal static class ObrilixEgubConvertToData
    {
        /// <summary>
        /// Field-for-field copy of the token response; no value is checked or converted.
        /// </summary>
        public static Token ToToken(this ObrilixToken input)
        {
            Token output = new Token
            {
                AccessToken = input.access_token, 
                ExpiresIn = input.expires_in, 
                TokenType = input.token_type
            };
            return output;
        }

        /// <summary>
        /// Maps each element in order, so output index i matches input index i and both lists have
        /// the same count. An empty list yields an empty list, and a null list makes the foreach
        /// throw.
        /// </summary>
        public static List<Rechnungsdaten> ToRechnungsdaten(List<ObrilixRechnungsdaten> inputList)
        {
            List<Rechnungsdaten> output = new List<Rechnungsdaten>();
            foreach (ObrilixRechnungsdaten input in inputList)
            {
                output.Add(ToRechnungsdaten(input));
            }
            return output;
        }

        public static Rechnungsdaten ToRechnungsdaten(ObrilixRechnungsdaten input)
        {
            // The invoice date goes through ToDateTimeNullable and the Belegart string through
            // ToEgubBelegarten. Every other field is copied unchanged, so an unrecognised Belegart
            // yields Unbekannt rather than an error.
            Rechnungsdaten output = new Rechnungsdaten
            {
                RechnungsNr = input.rechnungsNr, 
                Fakturdatum = input.fakturdatum.ToDateTimeNullable(), 
                Belegart = ToEgubBelegarten(input.belegart), 
                Referenz = input.referenz, 
                Referenz2 = input.referenz2, 
                Belegempfaenger = input.belegempfaenger, 
                Nutzungsverguetung = input.nutzungsverguetung, 
                Werksatz = input.werksatz, 
                Entgelt = input.entgelt, 
                Zeitzuschlag = input.zeitzuschlag, 
                MehrwertSteuersatz = input.mehrwertSteuersatz, 
                Ueberweisung = input.ueberweisung, 
                Abbuchung = input.abbuchung, 
                Unterbuero = input.unterbuero
            };
            return output;
        }

        /// <summary>
        /// The error text is copied as delivered, so a failed invoice still produces a Rechnungen
        /// object that carries its Fehlertext.
        /// </summary>
        public static Rechnungen ToRechnungen(this ObrilixRechnungen input)
        {
            Rechnungen output = new Rechnungen
            {
                RechnungNr = input.rechnungNr, 
                Fehlertext = input.fehlertext
            };
            // A null or empty document list leaves output.Dokuments as the Rechnungen constructor
            // created it. Otherwise one Dokument is appended per input document, in input order,
            // with its Belegart mapped through ToEgubBelegarten.
            if (input.dokuments!=null && input.dokuments.Count > 0)
            {
                foreach (ObrilixDokument dokument in input.dokuments)
                {
                    output.Dokuments.Add(new Dokument
                    {
                        BelegArt = ToEgubBelegarten(dokument.belegart), 
                        Content = dokument.content
                    });
                }
            }
            return output;
        }

        public static Kundendaten ToKundendaten(this ObrilixKundendaten input)
        {
            Kundendaten output = new Kundendaten
            {
                Bueronummer = input.bueronummer, 
                Kundennummer = input.kundennummer, 
                UStellenTyp = input.uStellenTyp, 
                Firmenbezeichnung1 = input.firmenbezeichnung1, 
                Firmenbezeichnung2 = input.firmenbezeichnung2, 
                Firmenbezeichnung3 = input.firmenbezeichnung3, 
                Strasse = input.strasse, 
                Postleitzahl = input.postleitzahl, 
                Ort = input.ort, 
                Debitornummer = input.debitornummer, 
                Bezahlart = input.bezahlart
            };

            // Each address is compared with the four known types in turn, with both sides
            // upper-cased in the current culture, so case differences don't matter. For example,
            // an art that differs from the Kontakt description only in case still maps to Kontakt.
            // The first match wins, and an address whose type matches none is left out without
            // notice.
            if (input.emailAdressen.Count > 0)
            {
                foreach (ObrilixKundenEmail email in input.emailAdressen)
                {
                    if (email.art.ToUpper().Equals(ObrilixEgubKundenEmailArtEnum.AnsprechpartnerAbrechnung.ToDescription().ToUpper()))
                    {
                        output.EmailAdressen.Add(new KundenEmail
                        {
                            Email = email.email, 
                            Art = ObrilixEgubKundenEmailArtEnum.AnsprechpartnerAbrechnung
                        });
                    }
                    else if (email.art.ToUpper().Equals(ObrilixEgubKundenEmailArtEnum.AnsprechpartnerAllgemein.ToDescription().ToUpper()))
                    {
                        output.EmailAdressen.Add(new KundenEmail
                        {
                            Email = email.email, 
                            Art = ObrilixEgubKundenEmailArtEnum.AnsprechpartnerAllgemein
                        });
                    }
                    else if (email.art.ToUpper().Equals(ObrilixEgubKundenEmailArtEnum.AnsprechpartnerRechnung.ToDescription().ToUpper()))
                    {
                        output.EmailAdressen.Add(new KundenEmail
                        {
                            Email = email.email, 
                            Art = ObrilixEgubKundenEmailArtEnum.AnsprechpartnerRechnung
                        });
                    }
                    else if (email.art.ToUpper().Equals(ObrilixEgubKundenEmailArtEnum.Kontakt.ToDescription().ToUpper()))
                    {
                        output.EmailAdressen.Add(new KundenEmail
                        {
                            Email = email.email, 
                            Art = ObrilixEgubKundenEmailArtEnum.Kontakt
                        });
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Upper-cases the input with the invariant culture and compares it ordinally with each
        /// enum description as it stands, so a match needs the description itself to be in upper
        /// case. The checks run in a fixed order and the first equal description decides. Text that
        /// matches no description returns Unbekannt, and a null input throws at the ToUpper call.
        /// </summary>
        public static ObrilixEgubBelegartEnum ToEgubBelegarten(string belegArt)
        {
            belegArt = belegArt.ToUpper(CultureInfo.InvariantCulture);

            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetungUnvollstaendig.ToDescription()))
                return ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetungUnvollstaendig;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.Mitarbeitergutschrift.ToDescription()))
                return ObrilixEgubBelegartEnum.Mitarbeitergutschrift;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoMitarbeiterGutschriftUnvollstaendig.ToDescription()))
                return ObrilixEgubBelegartEnum.StornoMitarbeiterGutschriftUnvollstaendig;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.MitarbeitergutschriftUnvollstaendig.ToDescription()))
                return ObrilixEgubBelegartEnum.MitarbeitergutschriftUnvollstaendig;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.GutschriftNutzungsverguetung.ToDescription()))
                return ObrilixEgubBelegartEnum.GutschriftNutzungsverguetung;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.GutschriftNutzungsverguetungUnvollstaendig.ToDescription()))
                return ObrilixEgubBelegartEnum.GutschriftNutzungsverguetungUnvollstaendig;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.Rechnungsbericht.ToDescription()))
                return ObrilixEgubBelegartEnum.Rechnungsbericht;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.Rechnung.ToDescription()))
                return ObrilixEgubBelegartEnum.Rechnung;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.RechnungUnvollstaendig.ToDescription()))
                return ObrilixEgubBelegartEnum.RechnungUnvollstaendig;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoBericht.ToDescription()))
                return ObrilixEgubBelegartEnum.StornoBericht;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoMitarbeiterGutschrift.ToDescription()))
                return ObrilixEgubBelegartEnum.StornoMitarbeiterGutschrift;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetung.ToDescription()))
                return ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetung;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoRechnung.ToDescription()))
                return ObrilixEgubBelegartEnum.StornoRechnung;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoRechnungUnvollstaendig.ToDescription()))
                return ObrilixEgubBelegartEnum.StornoRechnungUnvollstaendig;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoZahlungsuerbersicht.ToDescription()))
                return ObrilixEgubBelegartEnum.StornoZahlungsuerbersicht;
            if (belegArt.Equals(ObrilixEgubBelegartEnum.Zahlungsuebericht.ToDescription()))
                return ObrilixEgubBelegartEnum.Zahlungsuebericht;
            return ObrilixEgubBelegartEnum.Unbekannt;
        }

        /// <summary>
        /// Returns a three-digit, zero-padded key so that an ordinal string sort orders documents
        /// by type. Invoices and reports come first (000 to 020), then credit notes (050 to 065),
        /// then cancellations (100 to 140), and any unmatched value sorts last at 999. For example,
        /// Rechnung gives 000 and StornoRechnung gives 100, so the invoice sorts before its
        /// cancellation. Input is matched with the same upper-case rule as ToEgubBelegarten.
        /// </summary>
        public static string ToSortableBelegart(string belegArt)
        {
            belegArt = belegArt.ToUpper(CultureInfo.InvariantCulture);

            if (belegArt.Equals(ObrilixEgubBelegartEnum.Rechnung.ToDescription())) return "000";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.Zahlungsuebericht.ToDescription())) return "010";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.Rechnungsbericht.ToDescription())) return "015";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.RechnungUnvollstaendig.ToDescription())) return "020";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.GutschriftNutzungsverguetung.ToDescription())) return "050";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.GutschriftNutzungsverguetungUnvollstaendig.ToDescription())) return "055";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.Mitarbeitergutschrift.ToDescription())) return "060";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.MitarbeitergutschriftUnvollstaendig.ToDescription())) return "065";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoRechnung.ToDescription())) return "100";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetungUnvollstaendig.ToDescription())) return "105";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoMitarbeiterGutschriftUnvollstaendig.ToDescription())) return "110";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoBericht.ToDescription())) return "115";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoMitarbeiterGutschrift.ToDescription())) return "120";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetung.ToDescription())) return "130";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoRechnungUnvollstaendig.ToDescription())) return "135";
            if (belegArt.Equals(ObrilixEgubBelegartEnum.StornoZahlungsuerbersicht.ToDescription())) return "140";

            return "999";
        }

        /// <summary>
        /// Plain field copy of the holder record, including the invoice number it belongs to.
        /// </summary>
        public static Halterdaten ToHalterdaten(this ObrilixHalterdaten input)
        {
            Halterdaten Halterdaten = new Halterdaten
            {
                Name = input.name,
                Nummer = input.nummer,
                Ort = input.ort,
                Plz = input.plz,
                RechnungNr = input.rechnungNr,
                Strasse = input.strasse,
                Vorname = input.vorname,
                Zusatz = input.zusatz
            };
            return Halterdaten;
        }

    }
}
