/*
 * Plain record of Id, Name, Kurz and SshScart with no defaults and no checks.
 */
namespace DorleRix.Data
{
    public class SchadenartenData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Kurz { get; set; }
        public string SshScart { get; set; }
        public SchadenartenData()
        {
        }
    }
}
