/*
 * Copies the search name of each address into the column of the case record that belongs to that
 * address's type, giving the case one search column per role. Only the passed case object is
 * changed. Nothing is saved here, so the caller must store the case afterwards.
 */
using System.Collections.Generic;
using DorleRix.Data;

namespace LormeMex.Gutachten
{
    /// <summary>
    /// Klasse für Adressen in einem Gutachten.
    /// </summary>
    public class GutachtenAdresseFunktionen
    {
    
        #region Public Functions

        /// <summary>
        /// Setzt für ein Gutachten die Spalten für die Suchbegriffe.
        /// </summary>
        /// <param name="gutachten">An- und ab-Gutachten.</param>
        /// <param name="listeAdressen">Liste der Adressen für das Gutachten.</param>
        public static void SetSpaltenAdressenSuchen(GutachtenData gutachten, List<GutachtenAdresseData> listeAdressen)
        {
            // The method returns without changes on a null or empty list, a null case, or a case
            // whose id is int.MinValue. Because of short-circuit evaluation, GutachtenId is read
            // only after the null check on the case has passed.
            if (listeAdressen == null || listeAdressen.Count == 0 || gutachten == null || gutachten.GutachtenId == int.MinValue)
            {
                return;
            }

            // Addresses are applied in list order. When two addresses share a type, the later
            // search name overwrites the earlier one. A type with no address in the list leaves
            // its column as it was.
            foreach (GutachtenAdresseData adr in listeAdressen)
            {
                // Adr_id is compared with the SADRESSE_TYP values cast to int. An id that matches
                // no case falls through the switch and changes nothing.
                switch (adr.Adr_id)
                {
                    case (int)SADRESSE_TYP.AUFTRAGGEBER:

                        {
                            gutachten.Agname = adr.Suchname;

                            break;
                        }
                    case (int)SADRESSE_TYP.FAHRZEUG_EIGENTÜMER:

                        {
                            gutachten.Asname = adr.Suchname;

                            break;
                        }
                    case (int)SADRESSE_TYP.BESICHTIGUNGSORT:

                        {
                            gutachten.Bsname = adr.Suchname;

                            break;
                        }
                    case (int)SADRESSE_TYP.FAHRZEUGHALTER:

                        {
                            gutachten.Fhname = adr.Suchname;

                            break;
                        }
                    case (int)SADRESSE_TYP.RECHNUNGSEMPFÄNGER:

                        {
                            gutachten.Raname = adr.Suchname;

                            break;
                        }
                    case (int)SADRESSE_TYP.GUTACHTER:

                        {
                            gutachten.Sxname = adr.Suchname;

                            break;
                        }
                    case (int)SADRESSE_TYP.STORNIERENDER_GUTACHER:

                        {
                            gutachten.Syname = adr.Suchname;

                            break;
                        }
                    case (int)SADRESSE_TYP.STORNIERANLASS_VERURSACHER:

                        {
                            gutachten.Soname = adr.Suchname;

                            break;
                        }
                    case (int)SADRESSE_TYP.VERTRAGSPARTNER:

                        {
                            gutachten.Vuname = adr.Suchname;

                            break;
                        }
                    case (int)SADRESSE_TYP.VERSICHERUNGSNEHMER:

                        {
                            gutachten.Vnname = adr.Suchname;

                            break;
                        }
                    case (int)SADRESSE_TYP.RECHTSVERTRETER:

                        {
                            gutachten.Rfname = adr.Suchname;

                            break;
                        }
                    // These two types are matched in the switch but write no search column on the
                    // case.
                    case (int)SADRESSE_TYP.FAHRZEUG_ANDERE_KATEGORIEN:

                        {
                            break;
                        }
                    case (int)SADRESSE_TYP.UNFALLGEGNER:

                        {
                            break;
                        }
                }

            }
        }
        #endregion
    }
}
