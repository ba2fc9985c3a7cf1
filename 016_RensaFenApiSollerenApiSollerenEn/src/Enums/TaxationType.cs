/*
 * Lists taxation kinds; every member except None (0) carries a German Description attribute text.
 */
using System.ComponentModel;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Enums
{
    public enum TaxationType
    {
        None = 0,
        [Description("Differenzbesteuert")] Differential = 1,
        [Description("Regelbesteuert")] Regular = 2,
        [Description("Steuerneutral")] Neutral = 3
    }
}
