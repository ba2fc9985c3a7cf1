using System.ComponentModel;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Enums
{
    /// <summary>
    /// The enumearation of the taxation type
    /// </summary>
    public enum TaxationType
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// differential taxed
        /// </summary>
        [Description("Differenzbesteuert")]
        Differential = 1,

        /// <summary>
        /// regular taxed
        /// </summary>
        [Description("Regelbesteuert")]
        Regular = 2,

        /// <summary>
        /// vat neutral
        /// </summary>
        [Description("Steuerneutral")]
        Neutral = 3
    }
}  
