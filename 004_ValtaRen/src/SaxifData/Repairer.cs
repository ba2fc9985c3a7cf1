/*
 * Holds a repairer's salutation, role, company and personal names, plus an address list that the
 * constructor creates so it exists on every new instance.
 */
namespace ValtaRen.SaxifData
{
    public class Repairer
    {
        public string Salutation { get; set; }
        public string MemberCaseRole { get; set; }
        public string CompanyName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public AddressList AddressList { get; set; }

        public Repairer()
        {
            AddressList = new SaxifData.AddressList();
        }
    }
}
