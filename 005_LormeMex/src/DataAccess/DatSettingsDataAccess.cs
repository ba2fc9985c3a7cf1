/*
 * Builds the login data for the DAT interface from the user's password record and from the global
 * settings. It reads only: delete, insert, update and validate all throw NotSupportedException.
 */
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using LormeMex.DAT.Basis;
using System;

namespace LormeMex.DataAccess
{
    public class DatSettingsDataAccess : DataAccessBase<DatAuthentication>
    {
        public DatSettingsDataAccess(DatabaseEngine engine) : base(engine) { }

        public DatAuthentication LoadAuthentication(int userId)
        {
            var userData = new UserPasswordDataAccess(Engine).Load(userId, UserPasswordSchnittstellen.DAT);

            // A record that is not marked for DAT yields a default DatAuthentication, with all its
            // fields left unset.
            if (userData.SchnittstelleText.Equals(UserPasswordSchnittstellen.DAT) == false) { return new DatAuthentication(); }

            // The TryParse result is ignored, so a non-numeric Pw1 such as "12a" leaves
            // CustomerNumber at 0.
            int.TryParse(userData.Pw1, out var customerNumber);
            var auth = new DatAuthentication
            {
                CustomerNumber = customerNumber,
                CustomerLogin = userData.Pw2,
                CustomerSignatur = userData.Pw3
            };

            var einstellungData = new EinstellungenDataAccess(Engine).GetEinstellungData();
            string datPartNr = einstellungData.DQuelle_DATONLINE_PartNr;
            // The partner number is set only when the setting is non-empty. Unlike the TryParse
            // above, Convert.ToInt32 throws a FormatException on text that is not numeric.
            if (!string.IsNullOrEmpty(datPartNr))
            {
                auth.InterfacePartnerNumber = Convert.ToInt32(datPartNr);
            }

            // The signature is copied as stored, even when it is empty or null.
            auth.InterfacePartnerSignature = einstellungData.DQuelle_DATONLINE_PartSig;
            return auth;
        }

        protected override void OnDelete(DatAuthentication value)
        {
            throw new NotSupportedException();
        }

        protected override void OnInsert(DatAuthentication value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(DatAuthentication value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(DatAuthentication value)
        {
            throw new NotSupportedException();
        }
    }
}
