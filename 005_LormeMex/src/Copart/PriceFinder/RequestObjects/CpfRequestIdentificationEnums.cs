/*
 * Identification kinds whose request code is held in a Description attribute. The last three
 * members are aliases with the same numeric values and codes as Vin, Kba and DatEuroCode.
 */
using System.ComponentModel;
using CombiPlusCore;

namespace LormeMex.Copart.PriceFinder.RequestObjects
{
    public enum CpfRequestIdentificationEnums
    {
        [Description("")] Unknown,

        [Description("VIN")] Vin,

        [Description("KBA")] Kba,

        [Description("DAT_EURO_CODE")] DatEuroCode,

        [Description("VIN")] Identification = Vin,

        [Description("KBA")] KbaNumber = Kba,

        [Description("DAT_EURO_CODE")] DatEuropaCode = DatEuroCode
    }
}
