/*
 * Holds one Id, Name and Text record with two int settings, Din and Dout. The constructor sets
 * both to 1 and marks Id as unset for Validate.
 */
using CombiPlusCore;

namespace DorleRix.Data
{
    public class SshCompactWechselgrundData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public int Din { get; set; }
        public int Dout { get; set; }
        public SshCompactWechselgrundData()
        {
            Id = int.MinValue;
            Din = 1;
            Dout = 1;
        }
        /// <summary>
        /// With Id still int.MinValue it returns false with "ID nicht initialisiert."; otherwise it
        /// returns true with an empty errorText.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Id.Equals(int.MinValue))
            {
                errorText = "ID nicht initialisiert.";
                return false;
            }
            return true;
        }
    }
}
