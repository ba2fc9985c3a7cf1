/*
 * Wraps a VehicleSpecAndValueList, created by the constructor so it is not null after
 * construction.
 */
namespace ValtaRen.SaxifData
{
    public class CarValuations
    {
        public VehicleSpecAndValueList VehicleSpecAndValueList { get; set; }

        public CarValuations()
        {
            this.VehicleSpecAndValueList = new VehicleSpecAndValueList();
        }
    }
}
