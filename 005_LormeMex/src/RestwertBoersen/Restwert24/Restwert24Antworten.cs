namespace LormeMex.RestwertBoersen.Restwert24
{
    /// <summary>Error answer of restwert24 (JSON).</summary>
    public class FehlerAntwort
    {
        public string Message { get; set; }
    }

    /// <summary>Confirmation answer of restwert24 for a listing or a cancellation (JSON).</summary>
    public class BestaetigungsAntwort
    {
        public string CaseNumber { get; set; }
        public string Message { get; set; }
    }
}
