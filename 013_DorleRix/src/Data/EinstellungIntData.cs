/*
 * Pairs an Id and a Bezeichnung with an integer Wert; the class is visible only within this
 * assembly.
 */
namespace DorleRix.Data
{
    internal class EinstellungIntData
    {
        public int Id { get; set; }
        public string Bezeichnung { get; set; }
        public int Wert { get; set; }
    }
}
