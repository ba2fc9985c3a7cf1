/*
 * Holds a single lowercase text constant, including its spaces and dot.
 */
namespace DorleRix.Constants
{
    public class WiederbeschaffungswertConstants
    {
        public const string GKZ_CartvCheck = "car.tv check";
    }
}
