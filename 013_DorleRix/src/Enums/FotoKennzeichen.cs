/*
 * Fotos is 0 and Restwert 1 by implicit numbering; EigeneFotos and Gutachten alias Fotos.
 */
namespace DorleRix.Enums
{
    using System.ComponentModel;

    public enum FotoKennzeichen
    {
        [Description("Fotos")]
        Fotos,
        [Description("Restwert")]
        Restwert,
        EigeneFotos = Fotos,
        Gutachten = Fotos
    }
}
