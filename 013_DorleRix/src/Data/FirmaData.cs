/*
 * Plain property bag describing one company: an id, a name, a short name and a set of int fields.
 * It has no constructor, defaults or validation, so every int starts at 0.
 */
namespace DorleRix.Data
{
    public class FirmaData
    {
        #region Properties

        public int Id { get; set; }

        public string Name { get; set; }

        public string Kurz { get; set; }

        public int RgLfd { get; set; }

        public int GaLfd { get; set; }

        public int Datev { get; set; }

        public int Mandant { get; set; }

        public int MailGa { get; set; }

        public int MailRw { get; set; }

        public int MailSchr { get; set; }

        public int Inaktiv { get; set; }

        public int Usfr { get; set; }

        public int Fremdkosten { get; set; }

        #endregion
    }
}
