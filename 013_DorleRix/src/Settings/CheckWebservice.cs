/*
 * Base settings plus a TimeoutToCheck value that is 15 unless set.
 */
namespace DorleRix.Settings
{
    public class CheckWebservice : BasisSettings
    {
        public int TimeoutToCheck { get; set; } = 15;
    }
}
