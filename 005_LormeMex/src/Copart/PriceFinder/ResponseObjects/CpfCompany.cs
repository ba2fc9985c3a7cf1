/*
 * Company contact details used by the residual result: name, postal address, phone and email, all
 * as plain strings.
 */
namespace LormeMex.Copart.PriceFinder.ResponseObjects
{
    public class CpfCompany
    {
        public string name { get; set; }
        public string address { get; set; }
        public string zip { get; set; }
        public string city { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
    }
}
