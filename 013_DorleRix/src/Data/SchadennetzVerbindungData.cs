namespace DorleRix.Data
{
    /// <summary>
    /// Connection settings for the claims network. There is no Validate, and Https is nullable, so
    /// a missing value stays null rather than 0.
    /// </summary>
    public class SchadennetzVerbindungData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Pw { get; set; }
        public string Url { get; set; }
        public string Server { get; set; }
        public int? Https { get; set; }
        public string Filialnr { get; set; }
        public string Partnernr { get; set; }
        public string Downloaddat { get; set; }
        public SchadennetzVerbindungData()
        {
        }
    }
}
