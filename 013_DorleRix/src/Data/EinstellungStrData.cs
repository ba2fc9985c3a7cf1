/*
 * Same shape as EinstellungIntData, except that Wert is a string; the class is internal to this
 * assembly.
 */
namespace DorleRix.Data
{
    internal class EinstellungStrData
    {
        public int Id { get; set; }
        public string Bezeichnung { get; set; }
        public string Wert { get; set; }
    }
}
