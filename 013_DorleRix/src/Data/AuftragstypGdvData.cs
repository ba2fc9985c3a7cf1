/*
 * Plain record of an Id, a Name and an optional Direkt value.
 */
namespace DorleRix.Data
{
    public class AuftragstypGdvData
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int? Direkt { get; set; }
    }
}
