/*
 * Wraps one CLASSCalculation, created by the constructor so it is never null after construction.
 */
namespace ValtaRen.SaxifData
{
    public class CalculationList
    {
        public CLASSCalculation CLASSCalculation { get; set; }

        public CalculationList()
        {
            this.CLASSCalculation = new CLASSCalculation();
        }
    }
}
