/*
 * Reads the stored labour-rate record for the given gutachtenId from the database and copies it
 * into a CLASSInput request object, which GetLohnfaktoren returns. GetLohnfaktoren builds the rate
 * fields from the record's factors. It then hands each of the record's six code/value pairs to
 * SetRandfahnenCode, which writes the value into the matching numbered field of IdBlockCodes.
 * RandfahnenCode51Vorhanden is checked before those pairs are applied, to decide whether a default
 * for code 51 is written first. The caller's CLASSInput is filled in place and returned, and
 * fields the record has no value for keep whatever the caller had set.
 */
using DorleRix.Basis;
using LormeMex.Kalkulation;
using ValtaRen.SaxifData;

namespace LormeMex.Audatex.AudapadWS
{
    public class ApwsLohnfaktoren
    {
        /// <summary>
        /// Database handle given to a new LohnfaktorenFactory on every GetLohnfaktoren call; the
        /// class holds no other state.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        public ApwsLohnfaktoren(DatabaseEngine dbEngine)
        {
            this._dbEngine = dbEngine;
        }

        /// <summary>
        /// Returns the passed classInput, or a new one when it is null, so the result is never
        /// null. Existing fields are overwritten only where the record supplies a value, so a
        /// reused input keeps earlier rates for factors that are missing now.
        /// </summary>
        public CLASSInput GetLohnfaktoren(int gutachtenId, CLASSInput classInput)
        {
            // Default placed in IdBlockCode51 when a paint factor from Lfaktor_azt is used and no
            // code slot names "51".
            var Code51 = 100;

        // Created up front so that even the early returns below hand back a usable object instead
        // of null.
        if (classInput == null) classInput = new CLASSInput();
        var lohnfaktoren = new LohnfaktorenFactory(this._dbEngine).GetAudatexLohnfaktoren(gutachtenId);
        // Both a null record and a record with Id 0 count as nothing stored: the input comes back
        // without any rate or IdBlockCodes being touched.
        if (lohnfaktoren == null) return classInput;
        if (lohnfaktoren.Id == 0) return classInput;

        // The same unit string is shared by every rate below: Pro_aw equal to 1 gives "1", and any
        // other value, 0 included, gives "2".
        var unit = (lohnfaktoren.Pro_aw == 1) ? "1" : "2";
        
            // Each factor is copied only when it has a value, and always in EUR; a null factor
            // leaves the matching Rate property as it was.
            if (lohnfaktoren.Faktor1.HasValue)
            {
                classInput.Rate1 = new CurrencyAmountPerUnitType()
                {
                    Currency = "EUR",
                    Unit = unit,
                    Value = lohnfaktoren.Faktor1.Value
                };
            }

            if (lohnfaktoren.Faktor2.HasValue)
            {
                classInput.Rate2 = new CurrencyAmountPerUnitType()
                {
                    Currency = "EUR",
                    Unit = unit,
                    Value = lohnfaktoren.Faktor2.Value
                };
            }

            if (lohnfaktoren.Faktor3.HasValue)
            {
                classInput.Rate3 = new CurrencyAmountPerUnitType()
                {
                    Currency = "EUR",
                    Unit = unit,
                    Value = lohnfaktoren.Faktor3.Value
                };
            }

            // Faktor_hagel goes to Rate5; Rate4 is never written by this method.
            if (lohnfaktoren.Faktor_hagel.HasValue)
            {
                classInput.Rate5 = new CurrencyAmountPerUnitType()
                {
                    Currency = "EUR",
                    Unit = unit,
                    Value = lohnfaktoren.Faktor_hagel.Value
                };
            }

            // Lfaktor_azt wins over Lfaktor_herst: with both set, for example to 120 and 95,
            // RatePaint1 gets 120 and 95 is ignored.
            if (lohnfaktoren.Lfaktor_azt.HasValue)
            {
                classInput.RatePaint1 = new CurrencyAmountPerUnitType()
                {
                    Currency = "EUR",
                    Unit = unit,
                    Value = lohnfaktoren.Lfaktor_azt.Value
                };
            }
            else if (lohnfaktoren.Lfaktor_herst.HasValue)
            {
                // Lfaktor_herst is used only as the fallback when Lfaktor_azt is null, and in that
                // case no default code 51 is written below.
                classInput.RatePaint1 = new CurrencyAmountPerUnitType()
                {
                    Currency = "EUR",
                    Unit = unit,
                    Value = lohnfaktoren.Lfaktor_herst.Value
                };
            }
            // Ensured here because the default for code 51 just below writes into it directly.
            if (classInput.IdBlockCodes == null)
            {
                classInput.IdBlockCodes = new IdBlockCodes();
            }
            // The check looks only at the code strings Rf_1 to Rf_6, not at their values. If Rf_3
            // is "51" but Rf_code_3 is null, the default is skipped and SetRandfahnenCode also
            // skips that slot, so IdBlockCode51 keeps whatever it had.
            if(!RandfahnenCode51Vorhanden(lohnfaktoren) && lohnfaktoren.Lfaktor_azt.HasValue )
            {
                classInput.IdBlockCodes.IdBlockCode51=Code51;
            }
            // Slots are applied in order 1 to 6, after the default. A slot naming "51" with a
            // value therefore replaces the 100, and if two slots name the same code, the later
            // slot's value wins.
            classInput = SetRandfahnenCode(lohnfaktoren.Rf_1, lohnfaktoren.Rf_code_1, classInput);
            classInput = SetRandfahnenCode(lohnfaktoren.Rf_2, lohnfaktoren.Rf_code_2, classInput);
            classInput = SetRandfahnenCode(lohnfaktoren.Rf_3, lohnfaktoren.Rf_code_3, classInput);
            classInput = SetRandfahnenCode(lohnfaktoren.Rf_4, lohnfaktoren.Rf_code_4, classInput);
            classInput = SetRandfahnenCode(lohnfaktoren.Rf_5, lohnfaktoren.Rf_code_5, classInput);
            classInput = SetRandfahnenCode(lohnfaktoren.Rf_6, lohnfaktoren.Rf_code_6, classInput);
            return classInput;
        }
        /// <summary>
        /// True when any of the six code strings is exactly "51". Strings are compared by ordinal
        /// equality, so " 51" or "051" do not count.
        /// </summary>
        private bool RandfahnenCode51Vorhanden(DorleRix.Data.LohnfaktorenAudatexData lohnfaktoren)
        {

            if (lohnfaktoren.Rf_1 == "51") return true;
            if (lohnfaktoren.Rf_2 == "51") return true;
            if (lohnfaktoren.Rf_3 == "51") return true;
            if (lohnfaktoren.Rf_4 == "51") return true;
            if (lohnfaktoren.Rf_5 == "51") return true;
            if (lohnfaktoren.Rf_6 == "51") return true;
            return false;
        }
        /// <summary>
        /// Writes randfahnenWert into the IdBlockCodes field whose number matches randfahnenCode
        /// and returns the same input object, creating it if it is null. Example: code "14" with
        /// value 3.5 sets IdBlockCode14 to 3.5 and leaves every other code field unchanged.
        /// </summary>
        private CLASSInput SetRandfahnenCode(string randfahnenCode, decimal? randfahnenWert, CLASSInput classInput)
        {
            // A slot needs both a non-empty code and a value; otherwise nothing is created or
            // changed and the input is returned as given.
            if (string.IsNullOrEmpty(randfahnenCode)) return classInput;
            if (randfahnenWert.HasValue == false) return classInput;

            // GetLohnfaktoren always passes a non-null object, so this branch does not run from
            // there.
            if (classInput == null)
            {
                classInput = new CLASSInput();
            }
            if (classInput.IdBlockCodes == null)
            {
                classInput.IdBlockCodes = new IdBlockCodes();
            }
            // Codes must match the two-digit strings exactly, including the leading zero in "02".
            // A code such as "2", "03" or "99" matches none of the lines below and is dropped
            // without notice. At most one line matches, since every comparison uses a different
            // string.
            if (randfahnenCode == "02") classInput.IdBlockCodes.IdBlockCode2 = randfahnenWert;
            if (randfahnenCode == "10") classInput.IdBlockCodes.IdBlockCode10 = randfahnenWert;
            if (randfahnenCode == "11") classInput.IdBlockCodes.IdBlockCode11 = randfahnenWert;
            if (randfahnenCode == "12") classInput.IdBlockCodes.IdBlockCode12 = randfahnenWert;
            if (randfahnenCode == "13") classInput.IdBlockCodes.IdBlockCode13 = randfahnenWert;
            if (randfahnenCode == "14") classInput.IdBlockCodes.IdBlockCode14 = randfahnenWert;
            if (randfahnenCode == "15") classInput.IdBlockCodes.IdBlockCode15 = randfahnenWert;
            if (randfahnenCode == "16") classInput.IdBlockCodes.IdBlockCode16 = randfahnenWert;
            if (randfahnenCode == "17") classInput.IdBlockCodes.IdBlockCode17 = randfahnenWert;
            if (randfahnenCode == "18") classInput.IdBlockCodes.IdBlockCode18 = randfahnenWert;
            if (randfahnenCode == "19") classInput.IdBlockCodes.IdBlockCode19 = randfahnenWert;
            if (randfahnenCode == "20") classInput.IdBlockCodes.IdBlockCode20 = randfahnenWert;
            if (randfahnenCode == "21") classInput.IdBlockCodes.IdBlockCode21 = randfahnenWert;
            if (randfahnenCode == "22") classInput.IdBlockCodes.IdBlockCode22 = randfahnenWert;
            if (randfahnenCode == "23") classInput.IdBlockCodes.IdBlockCode23 = randfahnenWert;
            if (randfahnenCode == "24") classInput.IdBlockCodes.IdBlockCode24 = randfahnenWert;
            if (randfahnenCode == "25") classInput.IdBlockCodes.IdBlockCode25 = randfahnenWert;
            if (randfahnenCode == "27") classInput.IdBlockCodes.IdBlockCode27 = randfahnenWert;
            if (randfahnenCode == "28") classInput.IdBlockCodes.IdBlockCode28 = randfahnenWert;
            if (randfahnenCode == "29") classInput.IdBlockCodes.IdBlockCode29 = randfahnenWert;
            if (randfahnenCode == "30") classInput.IdBlockCodes.IdBlockCode30 = randfahnenWert;
            if (randfahnenCode == "31") classInput.IdBlockCodes.IdBlockCode31 = randfahnenWert;
            if (randfahnenCode == "32") classInput.IdBlockCodes.IdBlockCode32 = randfahnenWert;
            if (randfahnenCode == "33") classInput.IdBlockCodes.IdBlockCode33 = randfahnenWert;
            if (randfahnenCode == "34") classInput.IdBlockCodes.IdBlockCode34 = randfahnenWert;
            if (randfahnenCode == "35") classInput.IdBlockCodes.IdBlockCode35 = randfahnenWert;
            if (randfahnenCode == "36") classInput.IdBlockCodes.IdBlockCode36 = randfahnenWert;
            if (randfahnenCode == "38") classInput.IdBlockCodes.IdBlockCode38 = randfahnenWert;
            if (randfahnenCode == "40") classInput.IdBlockCodes.IdBlockCode40 = randfahnenWert;
            if (randfahnenCode == "41") classInput.IdBlockCodes.IdBlockCode41 = randfahnenWert;
            if (randfahnenCode == "42") classInput.IdBlockCodes.IdBlockCode42 = randfahnenWert;
            if (randfahnenCode == "43") classInput.IdBlockCodes.IdBlockCode43 = randfahnenWert;
            // Code "51" from a slot lands in the same field as the default of 100 set by
            // GetLohnfaktoren and replaces it.
            if (randfahnenCode == "51") classInput.IdBlockCodes.IdBlockCode51 = randfahnenWert;
            if (randfahnenCode == "52") classInput.IdBlockCodes.IdBlockCode52 = randfahnenWert;
            if (randfahnenCode == "53") classInput.IdBlockCodes.IdBlockCode53 = randfahnenWert;
            if (randfahnenCode == "54") classInput.IdBlockCodes.IdBlockCode54 = randfahnenWert;
            if (randfahnenCode == "55") classInput.IdBlockCodes.IdBlockCode55 = randfahnenWert;
            if (randfahnenCode == "56") classInput.IdBlockCodes.IdBlockCode56 = randfahnenWert;
            if (randfahnenCode == "58") classInput.IdBlockCodes.IdBlockCode58 = randfahnenWert;
            if (randfahnenCode == "60") classInput.IdBlockCodes.IdBlockCode60 = randfahnenWert;
            if (randfahnenCode == "61") classInput.IdBlockCodes.IdBlockCode61 = randfahnenWert;
            if (randfahnenCode == "63") classInput.IdBlockCodes.IdBlockCode63 = randfahnenWert;
            if (randfahnenCode == "64") classInput.IdBlockCodes.IdBlockCode64 = randfahnenWert;
            if (randfahnenCode == "65") classInput.IdBlockCodes.IdBlockCode65 = randfahnenWert;
            if (randfahnenCode == "66") classInput.IdBlockCodes.IdBlockCode66 = randfahnenWert;
            if (randfahnenCode == "67") classInput.IdBlockCodes.IdBlockCode67 = randfahnenWert;
            if (randfahnenCode == "68") classInput.IdBlockCodes.IdBlockCode68 = randfahnenWert;
            if (randfahnenCode == "69") classInput.IdBlockCodes.IdBlockCode69 = randfahnenWert;
            if (randfahnenCode == "70") classInput.IdBlockCodes.IdBlockCode70 = randfahnenWert;
            if (randfahnenCode == "71") classInput.IdBlockCodes.IdBlockCode71 = randfahnenWert;
            if (randfahnenCode == "72") classInput.IdBlockCodes.IdBlockCode72 = randfahnenWert;
            if (randfahnenCode == "73") classInput.IdBlockCodes.IdBlockCode73 = randfahnenWert;
            if (randfahnenCode == "74") classInput.IdBlockCodes.IdBlockCode74 = randfahnenWert;
            if (randfahnenCode == "76") classInput.IdBlockCodes.IdBlockCode76 = randfahnenWert;
            if (randfahnenCode == "77") classInput.IdBlockCodes.IdBlockCode77 = randfahnenWert;
            if (randfahnenCode == "81") classInput.IdBlockCodes.IdBlockCode81 = randfahnenWert;
            if (randfahnenCode == "82") classInput.IdBlockCodes.IdBlockCode82 = randfahnenWert;
            if (randfahnenCode == "84") classInput.IdBlockCodes.IdBlockCode84 = randfahnenWert;
            if (randfahnenCode == "88") classInput.IdBlockCodes.IdBlockCode88 = randfahnenWert;
            if (randfahnenCode == "89") classInput.IdBlockCodes.IdBlockCode89 = randfahnenWert;
            if (randfahnenCode == "90") classInput.IdBlockCodes.IdBlockCode90 = randfahnenWert;
            if (randfahnenCode == "91") classInput.IdBlockCodes.IdBlockCode91 = randfahnenWert;
            if (randfahnenCode == "95") classInput.IdBlockCodes.IdBlockCode95 = randfahnenWert;
            return classInput;
        }

    }
}
