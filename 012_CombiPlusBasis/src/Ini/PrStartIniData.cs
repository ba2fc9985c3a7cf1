namespace CombiPlusBasis.Ini
{
    /// <summary>
    /// Repräsentiert die Daten der Ini-Datei des Parkstarters (z. B. ... \Parkstarter\PrStart.exe.ini)
    /// </summary>
    public class PrStartIniData
    {
        // Ini-Datei
        public static string IniFilename = "PRSTART.EXE.INI";

        // Sektionen
        public static string IniSectionDb = "DATABASE";

        // Keys
        public static string IniKeyDbName = "DbName";
        /// <summary>
        /// Read from section IniSectionDb; IniFileHelper ignores case in section and key names.
        /// </summary>
        public static string IniKeyDbPwd = "DbPwd";
        public static string IniKeyDbPwdOld = "DbPwdOld";

        public string DbName { get; set; }
        public string DbPwd { get; set; }
        public string DbPwdOld { get; set; }
    }
}
