/*
 * Adds login values, a Vorgangsnummer enum choice and two selection flags to BasisSettings, with
 * no logic of its own.
 */
using DorleRix.Enums;

namespace DorleRix.Settings
{
    public class CartvCheckSettings : BasisSettings
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public FahrzeugwertVorgangsnummer Vorgangsnummer { get; set; }
        public bool MehrfacheSelektion { get; set; }
        public bool ManuelleSelektion { get; set; }
    }
}
