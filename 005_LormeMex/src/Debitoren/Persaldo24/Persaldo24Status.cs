namespace LormeMex.Debitoren.Persaldo24
{
    /// <summary>
    /// State of a case at Persaldo24; sent by name in the state URL.
    /// </summary>
    public enum Persaldo24Status
    {
        InCreation = 0,
        New = 1,
        InProcess = 2
    }
}
