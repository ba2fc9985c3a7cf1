using DorleRix.Constants;

namespace LormeMex.Debitoren
{
    /// <summary>
    /// Factoring services (Factoring_id of T_FILIALE_FACTORING, FactoringQuelleConstants).
    /// </summary>
    public static class CpFactoring
    {
        public enum FactoringDienstleister
        {
            ID_GoyaMobility = FactoringQuelleConstants.GoyaMobilityId
        }
    }
}
