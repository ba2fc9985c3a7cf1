/*
 * Holds one dunning setting: a name, an optional Zahlziel and several int fields tied to an
 * address. The constructor sets Id to int.MinValue. Validate fails until a real Id is assigned and
 * checks no other property.
 */
namespace DorleRix.Data
{
    public class MahnungData
    {
        #region Properties
        
        public int Id { get; set; }
        
        public string Name { get; set; }
        
        /// <summary>
        /// Zahlziel is nullable, so a missing term is null rather than 0.
        /// </summary>
        public int? Zahlziel { get; set; }
        
        public int Rg_an { get; set; }
        
        public int Ohne_mc { get; set; }
        
        public int Adr_id { get; set; }
        
        public int Xml_rg { get; set; }

        #endregion

        #region constructor
        public MahnungData()
        {
            Id = int.MinValue;
        }
        #endregion

        #region public API
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Id.Equals(int.MinValue))
            {
                errorText = "Id nicht initialisiert.";
                return false;
            }

            return true;
        }

        #endregion
    }
}
