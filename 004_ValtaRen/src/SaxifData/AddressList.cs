/*
 * Wraps a single Address, created up front so it is never null after construction.
 */
namespace ValtaRen.SaxifData
{
    public class AddressList
    {
        public Address Address { get; set; }

        public AddressList()
        {
            this.Address = new Address();
        }
    }
}
