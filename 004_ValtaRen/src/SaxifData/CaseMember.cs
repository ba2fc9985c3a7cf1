/*
 * Holds one case participant: salutation, role, company or personal name, and addresses.
 * AddressList is created up front, so its Address is never null after construction.
 */
namespace ValtaRen.SaxifData
{
    public class CaseMember
    {
        public string Salutation { get; set; }

        public string MemberCaseRole { get; set; }

        public string CompanyName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public AddressList AddressList { get; set; }

        public CaseMember()
        {
            this.AddressList = new AddressList();
        }
    }
}
