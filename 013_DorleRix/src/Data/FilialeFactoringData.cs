namespace DorleRix.Data
{
    /// <summary>
    /// Links a branch to a factoring provider, with that branch's customer number, password and
    /// email.
    /// </summary>
    public class FilialeFactoringData
    {
        #region Properties
        public int Filiale_id { get; set; }

        public int Factoring_id { get; set; }

        public int Standard { get; set; }

        public string Kundennr { get; set; }

        public string Passwort { get; set; }

        public string Emailadresse { get; set; }

        #endregion
    }
}
