/*
 * Holds a step-by-step vehicle selection as integer codes: four nested levels (Fahrzeugart,
 * Hersteller, Haupttyp, Untertyp), a Typvariante taken from a full code string, and a set of
 * equipment options. Every field uses int.MinValue to mean "not chosen". Each level setter resets
 * all lower levels, their texts and all options, so a choice made under an earlier parent can't
 * survive a change of parent. ToShow joins the chosen levels into a zero-padded code,
 * SelectedOptions collects the chosen option values, and IstBereitFuerCreate checks whether enough
 * has been chosen for the vehicle type.
 */
using System;
using System.Collections.Generic;

namespace LormeMex.DAT.Common
{
    public class DatEuropaCodeStruktur
    {
        /// <summary>
        /// Sentinel for "not chosen". Every int check in this class compares against it, so a real
        /// code of int.MinValue would count as unset.
        /// </summary>
        public const int INITIALISATION_VALUE_INT = int.MinValue;
        public const string DAT_EUROPA_CODE_TEXT = "DAT €uropa-Code®";

        /// <summary>
        /// Vehicle type codes that IstBereitFuerCreate switches on; any other Fahrzeugart makes it
        /// false.
        /// </summary>
        private const int FAHRZEUGART_PKW = 1;
        private const int FAHRZEUGART_Transporter = 2;
        private const int FAHRZEUGART_Kraftrad = 3;
        private const int FAHRZEUGART_LKW = 4;
        private const int FAHRZEUGART_Omnibusse = 5;

        private int _fahrzeugart;
        private int _hersteller;
        private int _haupttyp;
        private int _untertyp;
        private int _typvariante;
        private int _motor;

        public string DatEuropaCode { get; private set; }

        public string FahrzeugartText { get; set; }

        public string HerstellerText { get; set; }

        public string HaupttypText { get; set; }

        public string UntertypText { get; set; }

        /// <summary>
        /// Resets every lower level, the Hersteller, Haupttyp and Untertyp texts, and all options.
        /// FahrzeugartText itself is left unchanged.
        /// </summary>
        public int Fahrzeugart
        {
            get { return _fahrzeugart; }
            set
            {
                _fahrzeugart = value;
                HerstellerText = string.Empty;
                HaupttypText = string.Empty;
                UntertypText = string.Empty;
                _hersteller = INITIALISATION_VALUE_INT;
                _haupttyp = INITIALISATION_VALUE_INT;
                _untertyp = INITIALISATION_VALUE_INT;
                _typvariante = INITIALISATION_VALUE_INT;
                ClearAusstattung();
            }
        }

        /// <summary>
        /// Like the setter above, each level setter clears only the texts of the levels below it,
        /// never its own.
        /// </summary>
        public int Hersteller
        {
            get { return _hersteller; }
            set
            {
                _hersteller = value;
                HaupttypText = string.Empty;
                UntertypText = string.Empty;
                _haupttyp = INITIALISATION_VALUE_INT;
                _untertyp = INITIALISATION_VALUE_INT;
                _typvariante = INITIALISATION_VALUE_INT;
                ClearAusstattung();
            }
        }

        public int Haupttyp
        {
            get { return _haupttyp; }
            set
            {
                _haupttyp = value;
                UntertypText = string.Empty;
                _untertyp = INITIALISATION_VALUE_INT;
                _typvariante = INITIALISATION_VALUE_INT;
                ClearAusstattung();
            }
        }

        /// <summary>
        /// Untertyp has no text of its own to clear here, so only Typvariante and the options are
        /// reset.
        /// </summary>
        public int Untertyp
        {
            get { return _untertyp; }
            set
            {
                _untertyp = value;
                _typvariante = INITIALISATION_VALUE_INT;
                ClearAusstattung();
            }
        }

        /// <summary>
        /// Read-only. It can be set only through SetTypvariante and is put back to unset whenever
        /// any level above changes. DatEuropaCode is not cleared by those setters.
        /// </summary>
        public int Typvariante
        {
            get { return _typvariante; }
        }

        /// <summary>
        /// Changing Motor resets only Getriebe; the other options keep their values.
        /// </summary>
        public int Motor
        {
            get { return _motor; }
            set
            {
                _motor = value;
                Getriebe = INITIALISATION_VALUE_INT;
            }
        }

        public int Karosserie { get; set; }

        public int Getriebe { get; set; }

        public int Radstand { get; set; }

        public int Antriebsart { get; set; }

        public int Bauart { get; set; }

        public int AnzahlAchsen { get; set; }

        public int Fahrerhaus { get; set; }

        public int Tonnage { get; set; }

        public int Federungsart { get; set; }

        public int Ausstattungslinie { get; set; }

        /// <summary>
        /// Unset levels are skipped, not padded. For example, Fahrzeugart 1, Hersteller 10,
        /// Haupttyp 5, Untertyp 2 and Typvariante 7 give "01" + "010" + "005" + "002" + "0007" =
        /// "010100050020007", 15 characters. With only the first two set, the result is "01010".
        /// </summary>
        public string ToShow
        {
            get
            {
                return string.Format(
                    "{0}{1}{2}{3}{4}",
                    Fahrzeugart.Equals(INITIALISATION_VALUE_INT) ? string.Empty : Fahrzeugart.ToString("D2"),
                    Hersteller.Equals(INITIALISATION_VALUE_INT) ? string.Empty : Hersteller.ToString("D3"),
                    Haupttyp.Equals(INITIALISATION_VALUE_INT) ? string.Empty : Haupttyp.ToString("D3"),
                    Untertyp.Equals(INITIALISATION_VALUE_INT) ? string.Empty : Untertyp.ToString("D3"),
                    Typvariante.Equals(INITIALISATION_VALUE_INT) ? string.Empty : Typvariante.ToString("D4"));
            }
        }

        /// <summary>
        /// Returns only the values of the chosen options, in a fixed order, without saying which
        /// option each value belongs to. For example, if only Motor 5 and Getriebe 9 are set, the
        /// result is [5, 9].
        /// </summary>
        public List<int> SelectedOptions
        {
            get
            {
                List<int> selectedOptions = new List<int>();

                if (Motor != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(Motor);
                }

                if (Karosserie != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(Karosserie);
                }

                if (Getriebe != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(Getriebe);
                }

                if (Antriebsart != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(Antriebsart);
                }

                if (Radstand != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(Radstand);
                }

                if (Federungsart != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(Federungsart);
                }

                if (Bauart != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(Bauart);
                }

                if (AnzahlAchsen != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(AnzahlAchsen);
                }

                if (Fahrerhaus != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(Fahrerhaus);
                }

                if (Tonnage != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(Tonnage);
                }

                if (Ausstattungslinie != INITIALISATION_VALUE_INT)
                {
                    selectedOptions.Add(Ausstattungslinie);
                }

                return selectedOptions;
            }
        }

        /// <summary>
        /// Typvariante and Ausstattungslinie are never required.
        /// </summary>
        public bool IstBereitFuerCreate
        {
            get
            {
                // All four levels must be chosen before the type-specific option checks run.
                bool resultat = _fahrzeugart != INITIALISATION_VALUE_INT &&
                    _hersteller != INITIALISATION_VALUE_INT &&
                    _haupttyp != INITIALISATION_VALUE_INT &&
                    _untertyp != INITIALISATION_VALUE_INT;

                if (resultat)
                {
                    switch (_fahrzeugart)
                    {
                        case FAHRZEUGART_PKW:
                            resultat = _motor != INITIALISATION_VALUE_INT &&
                                Karosserie != INITIALISATION_VALUE_INT &&
                                Getriebe != INITIALISATION_VALUE_INT;
                            break;
                        case FAHRZEUGART_Transporter:
                            resultat = _motor != INITIALISATION_VALUE_INT &&
                                Karosserie != INITIALISATION_VALUE_INT &&
                                Getriebe != INITIALISATION_VALUE_INT &&
                                Radstand != INITIALISATION_VALUE_INT &&
                                Antriebsart != INITIALISATION_VALUE_INT;
                            break;
                        // For example, Fahrzeugart 3 with Motor and Karosserie set is ready even
                        // if Getriebe is still unset.
                        case FAHRZEUGART_Kraftrad:
                            resultat = _motor != INITIALISATION_VALUE_INT &&
                                Karosserie != INITIALISATION_VALUE_INT;
                            break;
                        case FAHRZEUGART_LKW:
                        case FAHRZEUGART_Omnibusse:
                            resultat = _motor != INITIALISATION_VALUE_INT &&
                                Bauart != INITIALISATION_VALUE_INT &&
                                Radstand != INITIALISATION_VALUE_INT &&
                                AnzahlAchsen != INITIALISATION_VALUE_INT &&
                                Fahrerhaus != INITIALISATION_VALUE_INT &&
                                Tonnage != INITIALISATION_VALUE_INT &&
                                Federungsart != INITIALISATION_VALUE_INT;
                            break;
                        // Any other type code, including one set from outside the five constants,
                        // is never ready.
                        default:
                            resultat = false;
                            break;
                    }
                }

                return resultat;
            }
        }

        /// <summary>
        /// Goes through the Fahrzeugart setter, so every level and option starts as int.MinValue
        /// instead of the int default 0, which would count as chosen. FahrzeugartText stays null.
        /// </summary>
        public DatEuropaCodeStruktur()
        {
            Fahrzeugart = INITIALISATION_VALUE_INT;
        }

        /// <summary>
        /// Both Typvariante and DatEuropaCode are cleared first, so a short, empty or unparsable
        /// code leaves them unset and empty.
        /// </summary>
        public void SetTypvariante(string datECode)
        {
            _typvariante = INITIALISATION_VALUE_INT;
            DatEuropaCode = string.Empty;

            // Characters 11 to 14 are the Typvariante part of the layout that ToShow builds (2 + 3
            // + 3 + 3 digits before it). The whole string is stored, even if it is longer than 15
            // characters.
            if (!string.IsNullOrEmpty(datECode) && datECode.Length >= 15)
            {
                try
                {
                    // If these four characters aren't a number, Convert throws. The catch then
                    // leaves Typvariante unset and DatEuropaCode empty.
                    _typvariante = Convert.ToInt32(datECode.Substring(11, 4));
                    DatEuropaCode = datECode;
                }
                catch
                {
                    /* Do nothing */
                }
            }
        }

        /// <summary>
        /// Writes _motor directly instead of using the Motor setter. Getriebe is reset explicitly
        /// on the next lines anyway.
        /// </summary>
        private void ClearAusstattung()
        {
            _motor = INITIALISATION_VALUE_INT;
            Karosserie = INITIALISATION_VALUE_INT;
            Getriebe = INITIALISATION_VALUE_INT;
            Antriebsart = INITIALISATION_VALUE_INT;
            Radstand = INITIALISATION_VALUE_INT;
            Bauart = INITIALISATION_VALUE_INT;
            AnzahlAchsen = INITIALISATION_VALUE_INT;
            Fahrerhaus = INITIALISATION_VALUE_INT;
            Tonnage = INITIALISATION_VALUE_INT;
            Federungsart = INITIALISATION_VALUE_INT;
            Ausstattungslinie = INITIALISATION_VALUE_INT;
        }
    }
}
